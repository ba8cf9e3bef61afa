using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Chopper.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to ChopperCtrl.DutyCycleMeter.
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
            SetOpcBinding(computer.Connection.OpcApp.ChopperCtrl.DutyCycleMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.DutyCycle;
        }
    }
}
