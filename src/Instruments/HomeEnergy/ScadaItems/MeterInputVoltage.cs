using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.HomeEnergy.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to HomeEnergy.InputVoltageMeter.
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
            SetOpcBinding(computer.Connection.OpcApp.HomeEnergy.InputVoltageMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.InputVoltage;
        }
    }
}
