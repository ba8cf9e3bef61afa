using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Statcom.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to Statcom.DcBusVoltageMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterDcBusVoltage : ScadaMeter
    {
        public MeterDcBusVoltage()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Statcom.DcBusVoltageMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.DCBusVoltage;
        }
    }
}
