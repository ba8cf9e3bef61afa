using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Thyristor.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to Thyristor.DutyCycleMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterDutyCycle : ScadaMeter
    {
        public MeterDutyCycle()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Thyristor.DutyCycleMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.DutyCycle;
        }
    }
}
