using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.HomeEnergy.ScadaItems
{
    /// <summary>
    /// Stand-alone lamp bound to HomeEnergy.MpptSearchingLed.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class LedMpptSearching : ScadaLed
    {
        public LedMpptSearching()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.HomeEnergy.MpptSearchingLed);
        }

        public override void InitializeControls()
        {
            Title = Strings.MpptSearching;
        }
    }
}
