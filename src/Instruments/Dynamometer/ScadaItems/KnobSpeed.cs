/*
 * A standalone knob input for dynamometer speed. The designer part sets MaxAngle to 3630, and then
 * the translated title and knob input type are applied before UpdateInterface runs. Connect binds
 * to the same SpeedKnob OPC item as the speed panel's knob.
 */
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    public partial class KnobSpeed : ScadaInput
    {
        private OpcUtil.LVDacEms.OpcInstDynamometer opcDynamometer;

        public KnobSpeed()
        {
            InitializeComponent();
            InitializeControls();
            UpdateInterface();
        }

        public override void Connect()
        {
            // Connect reads computer here, so a computer must be assigned before it is called.
            opcDynamometer = computer.Connection.OpcApp.Dynamometer;
            SetOpcBinding(opcDynamometer.SpeedKnob);
        }

        public override void InitializeControls()
        {
            Title = Strings.Speed;
            MaxText = "";
            ZeroText = "";
            MinText = "";
            InputType = InputTypeEnum.Knob;
        }
    }
}
