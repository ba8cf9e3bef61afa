using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Synchroscope.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to Synchroscope.GenVoltageMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterGenVoltage : ScadaMeter
    {
        public MeterGenVoltage()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Synchroscope.GenVoltageMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.GenVoltage;
        }
    }
}
