using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    /// <summary>
    /// Stand-alone lamp bound to Dynamometer.OverheatLed.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class LedOverheat : ScadaLed
    {
        public LedOverheat()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Dynamometer.OverheatLed);
        }

        public override void InitializeControls()
        {
            Title = Strings.Overheat;
        }
    }
}
