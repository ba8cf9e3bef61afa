using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Full panel of the ACPowerSource50Hz function, on the shared GenericPowerFunction layout.
    /// </summary>
    public class FunctionACPowerSource50Hz : GenericPowerFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.PowerSupplyType.ACPowerSource50Hz;
            base.InitializeControls();
        }
    }
}
