using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Hvdc.ScadaItems
{
    /// <summary>
    /// Stand-alone switch bound to Hvdc.StartStopSwitch.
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
            SetOpcBinding(computer.Connection.OpcApp.Hvdc.StartStopSwitch);
        }

        public override void InitializeControls()
        {
            Title = Strings.StartStop;
        }
    }
}
