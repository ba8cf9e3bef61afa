using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Thyristor.ScadaItems
{
    /// <summary>
    /// Stand-alone button bound to Thyristor.MotorStoppingToggle.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class ButtonMotorStop : ScadaButton
    {
        public ButtonMotorStop()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Thyristor.MotorStoppingToggle);
        }

        public override void InitializeControls()
        {
            Title = Strings.Stop;
        }
    }
}
