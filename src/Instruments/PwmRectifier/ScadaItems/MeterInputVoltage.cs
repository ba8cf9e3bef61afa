using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to PwmRectifier.InputVoltageMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterInputVoltage : ScadaMeter
    {
        public MeterInputVoltage()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.PwmRectifier.InputVoltageMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.InputVoltage;
        }
    }
}
