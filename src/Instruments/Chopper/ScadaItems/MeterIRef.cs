using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Chopper.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to ChopperCtrl.IRefMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterIRef : ScadaMeter
    {
        public MeterIRef()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.ChopperCtrl.IRefMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.IRef;
        }
    }
}
