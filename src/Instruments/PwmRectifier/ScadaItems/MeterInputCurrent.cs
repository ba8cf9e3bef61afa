using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to PwmRectifier.InputCurrentMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterInputCurrent : ScadaMeter
    {
        public MeterInputCurrent()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.PwmRectifier.InputCurrentMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.InputCurrent;
        }
    }
}
