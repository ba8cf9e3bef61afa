using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
    /// <summary>
    /// Stand-alone lamp bound to PwmRectifier.MPPTLed.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class LedMPPT : ScadaLed
    {
        public LedMPPT()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.PwmRectifier.MPPTLed);
        }

        public override void InitializeControls()
        {
            Title = Strings.MpptSearching;
        }
    }
}
