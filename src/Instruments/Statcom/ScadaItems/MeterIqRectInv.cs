using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Statcom.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to Statcom.IqRectInvMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterIqRectInv : ScadaMeter
    {
        public MeterIqRectInv()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Statcom.IqRectInvMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.IqRectInv;
        }
    }
}
