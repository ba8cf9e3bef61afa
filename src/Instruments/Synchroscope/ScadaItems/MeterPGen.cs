using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Synchroscope.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to Synchroscope.PGenMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterPGen : ScadaMeter
    {
        public MeterPGen()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Synchroscope.PGenMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.PGen;
        }
    }
}
