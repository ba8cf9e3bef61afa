using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Synchroscope.ScadaItems
{
    /// <summary>
    /// Stand-alone lamp bound to Synchroscope.DeltaFLed.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class LedDeltaF : ScadaLed
    {
        public LedDeltaF()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Synchroscope.DeltaFLed);
        }

        public override void InitializeControls()
        {
            Title = Strings.DeltaF;
        }
    }
}
