using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to PowerSupply.VoltageMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterVoltage : ScadaMeter
    {
        public MeterVoltage()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.PowerSupply.VoltageMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.Voltage;
        }
    }
}
