using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Statcom.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to Statcom.IdRectInvMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterIdRectInv : ScadaMeter
    {
        public MeterIdRectInv()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Statcom.IdRectInvMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.IdRectInv;
        }
    }
}
