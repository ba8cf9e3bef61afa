using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Full panel of the DCSourceCurrent function, on the shared GenericCurrentFunction layout.
    /// </summary>
    public class FunctionDCSourceCurrent : GenericCurrentFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.PowerSupplyType.DCSourceCurrent;
            base.InitializeControls();
        }
    }
}
