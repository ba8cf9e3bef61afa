using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Battery.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to BatteryModule.EnergyValueMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterEnergy : ScadaMeter
    {
        public MeterEnergy()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.BatteryModule.EnergyValueMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.Energy;
        }
    }
}
