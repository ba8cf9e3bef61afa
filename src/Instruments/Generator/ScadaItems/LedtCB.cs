using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Generator.ScadaItems
{
    /// <summary>
    /// Stand-alone lamp bound to Generator.TCbLed.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class LedtCB : ScadaLed
    {
        public LedtCB()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Generator.TCbLed);
        }

        public override void InitializeControls()
        {
            Title = Strings.tCB;
        }
    }
}
