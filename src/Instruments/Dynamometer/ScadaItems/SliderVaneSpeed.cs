using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    /// <summary>
    /// Stand-alone slider bound to Dynamometer.VaneSpeedSlider.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class SliderVaneSpeed : ScadaInput
    {
        public SliderVaneSpeed()
        {
            InitializeControls();
            UpdateInterface();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Dynamometer.VaneSpeedSlider);
        }

        public override void InitializeControls()
        {
            Title = Strings.VaneSpeed;
            MaxText = Strings.OpenVane;
            ZeroText = "0";
            MinText = Strings.CloseVane;
            InputType = InputTypeEnum.Slider;
        }
    }
}
