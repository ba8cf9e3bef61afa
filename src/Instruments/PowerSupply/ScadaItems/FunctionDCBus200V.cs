using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Full panel of the DCBus200V function, on the shared GenericFunction layout.
    /// </summary>
    public class FunctionDCBus200V : GenericFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.PowerSupplyType.DCBus200V;
            base.InitializeControls();
        }
    }
}
