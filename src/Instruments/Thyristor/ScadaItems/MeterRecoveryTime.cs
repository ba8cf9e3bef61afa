using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Thyristor.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to Thyristor.RecoveryMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterRecoveryTime : ScadaMeter
    {
        public MeterRecoveryTime()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Thyristor.RecoveryMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.RecoveryTime;
        }
    }
}
