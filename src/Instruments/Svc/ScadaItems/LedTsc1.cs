using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Svc.ScadaItems
{
    /// <summary>
    /// Stand-alone lamp bound to Svc.Tsc1Led.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class LedTsc1 : ScadaLed
    {
        public LedTsc1()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Svc.Tsc1Led);
        }

        public override void InitializeControls()
        {
            Title = Strings.Tsc1;
        }
    }
}
