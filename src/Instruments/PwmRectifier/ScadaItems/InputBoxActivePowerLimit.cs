/*
 * Input box for the PWM rectifier's active power limit. The constructor sets its translated title,
 * blank scale labels and the input-box style, then refreshes the display. Connect binds it to the
 * matching OPC variable.
 */
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
    public partial class InputBoxActivePowerLimit : ScadaInput
    {
        public InputBoxActivePowerLimit()
        {
            InitializeComponent();
            InitializeControls();
            // Called after InitializeControls, so the title and input type are already set when it
            // runs.
            UpdateInterface();
        }

        private OpcUtil.LVDacEms.OpcInstPwmRectifier opcPwmRectifier;

        public override void Connect()
        {
            //--- Opc variables ---
            opcPwmRectifier = computer.Connection.OpcApp.PwmRectifier;
            SetOpcBinding(opcPwmRectifier.ActivePowerLimitInputBox);
        }


        public override void InitializeControls()
        {
            //----- Pwm rectifier -----
            Title = Strings.ActivePowerLimit;
            MaxText = "";
            ZeroText = "";
            MinText = "";
            //------------------------------------------
            InputType = InputTypeEnum.InputBox;
        }
    }
}
