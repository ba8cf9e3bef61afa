using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Battery.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to BatteryModule.VoltageValueMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterVoltage : ScadaMeter
    {
        public MeterVoltage()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.BatteryModule.VoltageValueMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.Voltage;
        }
    }
}
