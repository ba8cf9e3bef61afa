using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Generator.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to Generator.SpeedMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterGenSpeed : ScadaMeter
    {
        public MeterGenSpeed()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Generator.SpeedMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.GenSpeed;
        }
    }
}
