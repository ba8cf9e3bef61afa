using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to PwmRectifier.ReactivePowerMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterReactivePower : ScadaMeter
    {
        public MeterReactivePower()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.PwmRectifier.ReactivePowerMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.ReactivePower;
        }
    }
}
