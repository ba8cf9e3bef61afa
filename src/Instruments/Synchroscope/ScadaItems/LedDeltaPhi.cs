using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Synchroscope.ScadaItems
{
    /// <summary>
    /// Stand-alone lamp bound to Synchroscope.DeltaPhiLed.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class LedDeltaPhi : ScadaLed
    {
        public LedDeltaPhi()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Synchroscope.DeltaPhiLed);
        }

        public override void InitializeControls()
        {
            Title = Strings.DeltaPhi;
        }
    }
}
