using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Chopper.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to ChopperCtrl.NRefMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterNRef : ScadaMeter
    {
        public MeterNRef()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.ChopperCtrl.NRefMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.NRef;
        }
    }
}
