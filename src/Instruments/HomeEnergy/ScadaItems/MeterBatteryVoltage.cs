using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.HomeEnergy.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to HomeEnergy.BatteryVoltageMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterBatteryVoltage : ScadaMeter
    {
        public MeterBatteryVoltage()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.HomeEnergy.BatteryVoltageMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.BatteryVoltage;
        }
    }
}
