using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Hvdc.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to Hvdc.Alpha2Meter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterAlpha2 : ScadaMeter
    {
        public MeterAlpha2()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Hvdc.Alpha2Meter);
        }

        public override void InitializeControls()
        {
            Title = Strings.Alpha2;
        }
    }
}
