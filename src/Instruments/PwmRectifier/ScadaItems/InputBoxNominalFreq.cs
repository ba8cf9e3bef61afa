/*
 * Input box for the PWM rectifier's nominal frequency. Its constructor applies the title, clears
 * the scale labels and picks the input-box style before UpdateInterface. Connect binds it to the
 * nominal-frequency OPC variable.
 */
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
    public partial class InputBoxNominalFreq : ScadaInput
    {
        public InputBoxNominalFreq()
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
            SetOpcBinding(opcPwmRectifier.NominalFreqInputBox);
        }


        public override void InitializeControls()
        {
            //----- Pwm rectifier -----
            Title = Strings.NominalFreq;
            // Empty strings leave the maximum, zero and minimum labels with no text.
            MaxText = "";
            ZeroText = "";
            MinText = "";
            //------------------------------------------
            InputType = InputTypeEnum.InputBox;
        }
    }
}
