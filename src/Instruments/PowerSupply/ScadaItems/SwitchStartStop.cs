using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Stand-alone switch bound to PowerSupply.StartStopSwitch.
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
            SetOpcBinding(computer.Connection.OpcApp.PowerSupply.StartStopSwitch);
        }

        public override void InitializeControls()
        {
            Title = Strings.StartStop;
        }
    }
}
