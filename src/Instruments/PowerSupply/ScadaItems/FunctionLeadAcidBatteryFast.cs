using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Full panel of the LeadAcidBatteryFast function, on the shared GenericFunction layout.
    /// </summary>
    public class FunctionLeadAcidBatteryFast : GenericFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.PowerSupplyType.LeadAcidBatteryFast;
            base.InitializeControls();
        }
    }
}
