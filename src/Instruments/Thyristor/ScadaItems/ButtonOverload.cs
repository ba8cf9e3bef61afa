using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Thyristor.ScadaItems
{
    /// <summary>
    /// Stand-alone button bound to Thyristor.OverloadButton.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class ButtonOverload : ScadaButton
    {
        public ButtonOverload()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Thyristor.OverloadButton);
        }

        public override void InitializeControls()
        {
            Title = Strings.Reset;
        }
    }
}
