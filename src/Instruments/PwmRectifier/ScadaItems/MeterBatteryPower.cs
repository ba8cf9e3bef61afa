using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to PwmRectifier.BatteryPowerMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterBatteryPower : ScadaMeter
    {
        public MeterBatteryPower()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.PwmRectifier.BatteryPowerMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.BatteryPower;
        }
    }
}
