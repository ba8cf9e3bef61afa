using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Dfig.ScadaItems
{
    /// <summary>
    /// Stand-alone switch bound to Dfig.StartStopSwitch.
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
            SetOpcBinding(computer.Connection.OpcApp.Dfig.StartStopSwitch);
        }

        public override void InitializeControls()
        {
            Title = Strings.StartStop;
        }
    }
}
