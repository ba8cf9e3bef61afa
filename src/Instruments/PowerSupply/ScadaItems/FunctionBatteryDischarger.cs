using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Full panel of the BatteryDischarger function, on the shared GenericFunction layout.
    /// </summary>
    public class FunctionBatteryDischarger : GenericFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.PowerSupplyType.BatteryDischarger;
            base.InitializeControls();
        }
    }
}
