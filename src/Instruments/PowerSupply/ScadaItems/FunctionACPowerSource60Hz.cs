using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Full panel of the ACPowerSource60Hz function, on the shared GenericPowerFunction layout.
    /// </summary>
    public class FunctionACPowerSource60Hz : GenericPowerFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.PowerSupplyType.ACPowerSource60Hz;
            base.InitializeControls();
        }
    }
}
