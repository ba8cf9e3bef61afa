using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Hvdc.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to Hvdc.Alpha1Meter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterAlpha1 : ScadaMeter
    {
        public MeterAlpha1()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Hvdc.Alpha1Meter);
        }

        public override void InitializeControls()
        {
            Title = Strings.Alpha1;
        }
    }
}
