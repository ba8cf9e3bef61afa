using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to Dynamometer.TorqueMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterTorque : ScadaMeter
    {
        public MeterTorque()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Dynamometer.TorqueMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.Torque;
        }
    }
}
