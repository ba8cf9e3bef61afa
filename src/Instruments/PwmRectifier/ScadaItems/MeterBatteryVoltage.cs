using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to PwmRectifier.BatteryVoltageMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterBatteryVoltage : ScadaMeter
    {
        public MeterBatteryVoltage()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.PwmRectifier.BatteryVoltageMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.BatteryVoltage;
        }
    }
}
