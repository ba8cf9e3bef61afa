using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to PowerSupply.TemperatureMeter.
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
            SetOpcBinding(computer.Connection.OpcApp.PowerSupply.TemperatureMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.Temperature;
        }
    }
}
