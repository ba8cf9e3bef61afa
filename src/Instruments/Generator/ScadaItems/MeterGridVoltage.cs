using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Generator.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to Generator.GridVoltageMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterGridVoltage : ScadaMeter
    {
        public MeterGridVoltage()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Generator.GridVoltageMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.GridVoltage;
        }
    }
}
