using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Full panel of the ACPowerSource function, on the shared GenericPowerFunction layout.
    /// </summary>
    public class FunctionACPowerSource : GenericPowerFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.PowerSupplyType.ACPowerSource;
            base.InitializeControls();
        }
    }
}
