/*
 * Knob input for the PMSM speed setpoint; it follows the same constructor and Connect sequence as
 * KnobFrequency but binds SpeedKnob and sets integerKnob.
 */
using OpcUtil;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using System.Windows.Forms;
using OpcUtil.LVDacEms;

namespace ScadaApplication.Instruments.Pmsm.ScadaItems {
    public partial class KnobSpeed : ScadaInput {

        private OpcInstPmsm opcPmsm;

        public KnobSpeed() {
            InitializeComponent();
            InitializeControls();
            UpdateInterface();
            // integerKnob is set only after UpdateInterface has run, so that first refresh still
            // sees the field's earlier value.
            integerKnob = true;
        }

        public override void Connect() {
            opcPmsm = computer.Connection.OpcApp.Pmsm;
            // Connect reads computer, so it must not be called before computer is set.
            SetOpcBinding(((DataInstPmsm)opcPmsm).SpeedKnob);
        }

        public override void InitializeControls() {
            Title = Strings.Speed;
            MaxText = "";
            ZeroText = "";
            MinText = "";
            InputType = InputTypeEnum.Knob;
        }
    }
}
