using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to Dynamometer.PowerMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterPower : ScadaMeter
    {
        public MeterPower()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Dynamometer.PowerMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.Power;
        }
    }
}
