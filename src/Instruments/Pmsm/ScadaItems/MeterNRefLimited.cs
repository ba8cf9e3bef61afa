using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Pmsm.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to Pmsm.NRefLimitedMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterNRefLimited : ScadaMeter
    {
        public MeterNRefLimited()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Pmsm.NRefLimitedMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.NRefLimited;
        }
    }
}
