using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Dfig.ScadaItems
{
    /// <summary>
    /// Stand-alone lamp bound to Dfig.EncoderLed.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class LedEncoder : ScadaLed
    {
        public LedEncoder()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Dfig.EncoderLed);
        }

        public override void InitializeControls()
        {
            Title = Strings.Encoder;
        }
    }
}
