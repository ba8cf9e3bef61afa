using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Synchroscope.ScadaItems
{
    /// <summary>
    /// Stand-alone analog meter bound to Synchroscope.PhaseMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class AnalogMeterPhase : ScadaAnalogMeter
    {
        public AnalogMeterPhase()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Synchroscope.PhaseMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.Phase;
        }
    }
}
