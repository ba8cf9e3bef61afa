/*
 * Knob input that binds to the PMSM frequency knob value over the OPC connection; the constructor
 * sets the labels, and Connect attaches the binding later.
 */
using OpcUtil;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using System.Windows.Forms;
using OpcUtil.LVDacEms;

namespace ScadaApplication.Instruments.Pmsm.ScadaItems {
    public partial class KnobFrequency : ScadaInput {

        private OpcInstPmsm opcPmsm;

        public KnobFrequency() {
            InitializeComponent();
            // InitializeControls sets the title and knob type before UpdateInterface, so the first
            // interface refresh already uses them.
            InitializeControls();
            UpdateInterface();
        }

        public override void Connect() {
            opcPmsm = computer.Connection.OpcApp.Pmsm;
            // This explicit cast throws InvalidCastException if the Pmsm object is not a
            // DataInstPmsm.
            SetOpcBinding(((DataInstPmsm)opcPmsm).FrequencyKnob);
        }

        public override void InitializeControls() {
            Title = Strings.Frequency;
            MaxText = "";
            ZeroText = "";
            MinText = "";
            InputType = InputTypeEnum.Knob;
        }
    }
}
