using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
    /// <summary>
    /// Stand-alone text bound to PwmRectifier.ErrorMessageText.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class TextErrorMessage : ScadaText
    {
        public TextErrorMessage()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.PwmRectifier.ErrorMessageText);
        }

        public override void InitializeControls()
        {
            Title = Strings.ErrorMessage;
        }
    }
}
