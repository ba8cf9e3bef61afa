using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Full panel of the CurrentSourceNeg function, on the shared GenericCurrentFunction layout.
    /// </summary>
    public class FunctionCurrentSourceNeg : GenericCurrentFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.PowerSupplyType.CurrentSourceNeg;
            base.InitializeControls();
        }
    }
}
