/*
 * A knob-style SCADA input for peak voltage: the constructor sets its title, blank scale labels
 * and knob type, and Connect later binds it to the chopper controller's peak-voltage knob.
 */
using System.ComponentModel;
using System.Windows.Forms;
using OpcUtil.LVDacEms;
using ScadaApplication.Resources;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Chopper.ScadaItems
{
    public class KnobPeakVoltage : ScadaApplication.Controls.ScadaInput
    {
        private OpcInstChopperCtrl opcChopperCtrl;
        private IContainer components;

        public KnobPeakVoltage()
        {
            InitializeComponent();

            InitializeControls();
            UpdateInterface();

            integerKnob = true;
        }
        
        public override void Connect()
        {
            // The chopper controller is read from the computer's connection, so Connect needs that
            // connection to exist already.
            opcChopperCtrl = computer.Connection.OpcApp.ChopperCtrl;

            SetOpcBinding(opcChopperCtrl.PeakVoltageKnob);
        }
        
        public override void InitializeControls()
        {
            Title = Strings.PeakVoltage;
            // Empty strings leave the maximum, zero and minimum labels blank.
            MaxText = "";
            ZeroText = "";
            MinText = "";

            InputType = InputTypeEnum.Knob;
        }

        protected override void Dispose(bool disposing)
        {
            // The null check covers disposal before InitializeComponent has created the container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
