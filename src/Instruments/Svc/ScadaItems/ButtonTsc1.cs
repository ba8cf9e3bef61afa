using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Svc.ScadaItems
{
    /// <summary>
    /// Stand-alone button bound to Svc.Tsc1Button.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class ButtonTsc1 : ScadaButton
    {
        public ButtonTsc1()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Svc.Tsc1Button);
        }

        public override void InitializeControls()
        {
            Title = Strings.Tsc1;
        }
    }
}
