using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Chopper.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to ChopperCtrl.IRefLimitedMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterIRefLimited : ScadaMeter
    {
        public MeterIRefLimited()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.ChopperCtrl.IRefLimitedMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.IRefLimited;
        }
    }
}
