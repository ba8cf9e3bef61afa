/*
 * Input box for the PWM rectifier's reference voltage ramp. Its constructor gives it a translated
 * title, blank scale labels and the input-box style. Connect binds it to the ramp OPC variable.
 */
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
    public partial class InputBoxRefVoltageRamp : ScadaInput
    {
        public InputBoxRefVoltageRamp()
        {
            InitializeComponent();
            InitializeControls();
            UpdateInterface();
        }

        private OpcUtil.LVDacEms.OpcInstPwmRectifier opcPwmRectifier;

        public override void Connect()
        {
            //--- Opc variables ---
            opcPwmRectifier = computer.Connection.OpcApp.PwmRectifier;
            SetOpcBinding(opcPwmRectifier.RefVoltageRampInputBox);
        }


        public override void InitializeControls()
        {
            //----- Pwm rectifier -----
            Title = Strings.RefVoltageRamp;
            // MaxText, ZeroText and MinText are all set to empty strings, as in the other input
            // boxes.
            MaxText = "";
            ZeroText = "";
            MinText = "";
            //------------------------------------------
            InputType = InputTypeEnum.InputBox;
        }
    }
}
