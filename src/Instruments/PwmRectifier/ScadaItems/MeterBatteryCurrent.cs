using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to PwmRectifier.BatteryCurrentMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterBatteryCurrent : ScadaMeter
    {
        public MeterBatteryCurrent()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.PwmRectifier.BatteryCurrentMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.BatteryCurrent;
        }
    }
}
