using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Battery.ScadaItems
{
    /// <summary>
    /// Stand-alone switch bound to BatteryModule.StartStopToggle.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class SwitchStartStop : ScadaSwitch
    {
        public SwitchStartStop()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.BatteryModule.StartStopToggle);
        }

        public override void InitializeControls()
        {
            Title = Strings.StartStop;
        }
    }
}
