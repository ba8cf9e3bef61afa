using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to Dynamometer.SpeedMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterSpeed : ScadaMeter
    {
        public MeterSpeed()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Dynamometer.SpeedMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.Speed;
        }
    }
}
