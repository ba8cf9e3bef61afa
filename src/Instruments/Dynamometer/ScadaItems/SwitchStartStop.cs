using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    /// <summary>
    /// Stand-alone switch bound to Dynamometer.StartStopSwitch.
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
            SetOpcBinding(computer.Connection.OpcApp.Dynamometer.StartStopSwitch);
        }

        public override void InitializeControls()
        {
            Title = Strings.StartStop;
        }
    }
}
