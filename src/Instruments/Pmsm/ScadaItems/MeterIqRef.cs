using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Pmsm.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to Pmsm.IqRefMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterIqRef : ScadaMeter
    {
        public MeterIqRef()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Pmsm.IqRefMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.IqRef;
        }
    }
}
