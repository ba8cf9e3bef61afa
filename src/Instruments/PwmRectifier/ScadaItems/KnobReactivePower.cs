/*
 * Knob input for the PWM rectifier's reactive power command. It is built like the other knob
 * items, with a translated title, blank scale labels and the knob style, and Connect binds it to
 * the reactive-power command OPC variable.
 */
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
    public partial class KnobReactivePower : ScadaInput
    {
        public KnobReactivePower()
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
            // The same variable drives the reactive-power knob inside the three-phase grid-tied
            // solar inverter panel.
            SetOpcBinding(opcPwmRectifier.ReactivePowerCommandKnob);
        }


        public override void InitializeControls()
        {
            Title = Strings.ReactivePower;
            MaxText = "";
            ZeroText = "";
            MinText = "";
            //-------------------------------
            InputType = InputTypeEnum.Knob;
        }
    }
}
