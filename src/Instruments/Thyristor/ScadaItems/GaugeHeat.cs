using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Thyristor.ScadaItems
{
    /// <summary>
    /// Stand-alone gauge bound to Thyristor.HeatGauge.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class GaugeHeat : ScadaGauge
    {
        public GaugeHeat()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Thyristor.HeatGauge);
        }

        public override void InitializeControls()
        {
            Title = Strings.Heat;
        }
    }
}
