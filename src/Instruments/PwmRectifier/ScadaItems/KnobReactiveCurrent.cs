/*
 * Knob input for the PWM rectifier's reactive current. InitializeControls titles it and sets the
 * knob style, then UpdateInterface refreshes it. Connect binds it to the reactive-current OPC knob
 * variable.
 */
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
    public partial class KnobReactiveCurrent : ScadaInput
    {
        public KnobReactiveCurrent()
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
            // Reads computer.Connection, so the computer must be assigned before this is called.
            SetOpcBinding(opcPwmRectifier.ReactiveCurrentKnob);
        }


        public override void InitializeControls()
        {
            Title = Strings.ReactiveCurrent;
            MaxText = "";
            ZeroText = "";
            MinText = "";
            //-------------------------------
            InputType = InputTypeEnum.Knob;
        }
    }
}
