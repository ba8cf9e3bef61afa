/*
 * Input box for the PWM rectifier's active power reference, bound by Connect to the matching OPC
 * variable. Unlike the sibling input boxes, its constructor also switches on a custom display
 * format.
 */
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
    public partial class InputBoxRefActivePower : ScadaInput
    {
        public InputBoxRefActivePower()
        {
            InitializeComponent();
            InitializeControls();
            UpdateInterface();
            // Set after UpdateInterface has already run. The .NET numeric format "0" means whole
            // numbers with no decimal places.
            customFormat = true;
            format = "0";
        }

        private OpcUtil.LVDacEms.OpcInstPwmRectifier opcPwmRectifier;

        public override void Connect()
        {
            //--- Opc variables ---
            opcPwmRectifier = computer.Connection.OpcApp.PwmRectifier;
            SetOpcBinding(opcPwmRectifier.RefActivePowerInputBox);
        }


        public override void InitializeControls()
        {
            //----- Pwm rectifier -----
            Title = Strings.RefActivePower;
            MaxText = "";
            ZeroText = "";
            MinText = "";
            //------------------------------------------
            InputType = InputTypeEnum.InputBox;
        }
    }
}
