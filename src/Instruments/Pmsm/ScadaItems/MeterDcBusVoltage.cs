using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Pmsm.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to Pmsm.DcBusVoltageMeter.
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
            SetOpcBinding(computer.Connection.OpcApp.Pmsm.DcBusVoltageMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.DCBusVoltage;
        }
    }
}
