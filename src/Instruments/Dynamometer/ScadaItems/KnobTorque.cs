/*
 * A standalone knob input for dynamometer torque. The designer part sets MaxAngle to 3630, and
 * then the translated title and knob input type are applied before UpdateInterface runs. Connect
 * binds to the same TorqueKnob OPC item as the torque panel's knob.
 */
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    public partial class KnobTorque : ScadaInput
    {
        private OpcUtil.LVDacEms.OpcInstDynamometer opcDynamometer;

        public KnobTorque()
        {
            InitializeComponent();
            InitializeControls();
            UpdateInterface();
        }

        public override void Connect()
        {
            // Connect reads computer here, so a computer must be assigned before it is called.
            opcDynamometer = computer.Connection.OpcApp.Dynamometer;
            SetOpcBinding(opcDynamometer.TorqueKnob);
        }

        public override void InitializeControls()
        {
            Title = Strings.Torque;
            MaxText = "";
            ZeroText = "";
            MinText = "";
            InputType = InputTypeEnum.Knob;
        }
    }
}
