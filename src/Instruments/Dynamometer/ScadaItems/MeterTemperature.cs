using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to Dynamometer.TemperatureMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterTemperature : ScadaMeter
    {
        public MeterTemperature()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Dynamometer.TemperatureMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.Temperature;
        }
    }
}
