using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Generator.ScadaItems
{
    /// <summary>
    /// Stand-alone lamp bound to Generator.DeltaFLed.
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
            SetOpcBinding(computer.Connection.OpcApp.Generator.DeltaFLed);
        }

        public override void InitializeControls()
        {
            Title = Strings.DeltaF;
        }
    }
}
