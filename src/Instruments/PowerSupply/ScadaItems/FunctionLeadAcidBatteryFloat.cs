using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Full panel of the LeadAcidBatteryFloat function, on the shared GenericFunction layout.
    /// </summary>
    public class FunctionLeadAcidBatteryFloat : GenericFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.PowerSupplyType.LeadAcidBatteryFloat;
            base.InitializeControls();
        }
    }
}
