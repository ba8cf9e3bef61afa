using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Svc.ScadaItems
{
    /// <summary>
    /// Stand-alone lamp bound to Svc.Tsc2Led.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class LedTsc2 : ScadaLed
    {
        public LedTsc2()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Svc.Tsc2Led);
        }

        public override void InitializeControls()
        {
            Title = Strings.Tsc2;
        }
    }
}
