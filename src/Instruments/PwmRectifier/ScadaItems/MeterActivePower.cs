using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to PwmRectifier.ActivePowerMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterActivePower : ScadaMeter
    {
        public MeterActivePower()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.PwmRectifier.ActivePowerMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.ActivePower;
        }
    }
}
