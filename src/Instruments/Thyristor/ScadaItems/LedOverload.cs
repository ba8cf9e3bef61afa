using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Thyristor.ScadaItems
{
    /// <summary>
    /// Stand-alone lamp bound to Thyristor.OverloadLed.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class LedOverload : ScadaLed
    {
        public LedOverload()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Thyristor.OverloadLed);
        }

        public override void InitializeControls()
        {
            Title = Strings.Overload;
        }
    }
}
