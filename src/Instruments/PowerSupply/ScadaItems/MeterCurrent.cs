using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to PowerSupply.CurrentMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterCurrent : ScadaMeter
    {
        public MeterCurrent()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.PowerSupply.CurrentMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.Current;
        }
    }
}
