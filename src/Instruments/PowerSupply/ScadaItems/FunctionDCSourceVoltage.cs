using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Full panel of the DCSourceVoltage function, on the shared GenericVoltageFunction layout.
    /// </summary>
    public class FunctionDCSourceVoltage : GenericVoltageFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.PowerSupplyType.DCSourceVoltage;
            base.InitializeControls();
        }
    }
}
