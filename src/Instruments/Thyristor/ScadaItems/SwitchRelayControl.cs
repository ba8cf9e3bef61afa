using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Thyristor.ScadaItems
{
    /// <summary>
    /// Stand-alone switch bound to Thyristor.RelayControlToggle.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class SwitchRelayControl : ScadaSwitch
    {
        public SwitchRelayControl()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Thyristor.RelayControlToggle);
        }

        public override void InitializeControls()
        {
            Title = Strings.RelayControl;
        }
    }
}
