/*
 * Provides the combined panel for the three-phase PWM constant V/f function: a smaller group box
 * with only a frequency knob and a start/stop switch. The constructor lays out the controls, then
 * InitializeControls sets the function type and translated titles. Connect binds the knob and the
 * switch to the chopper control object taken from the computer's OPC connection.
 */
using System.Drawing;
using System.Windows.Forms;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Chopper.ScadaItems
{
    public class FunctionThreePhasePwmConstantVf : ScadaItem
    {
        /// <summary>
        /// Stays null until Connect runs.
        /// </summary>
        private OpcInstChopperCtrl opcChopperCtrl;
        private System.ComponentModel.IContainer components = null;
        private ResizableGroupBox groupBoxChopper;
        private ScadaSwitch switchStartStop;
        private ScadaKnob knobFrequency;

        public FunctionThreePhasePwmConstantVf()
        {
            InitializeComponent();

            InitializeControls();
        }

        /// <summary>
        /// Needs the computer and its OPC connection already set, since they are dereferenced
        /// without checks.
        /// </summary>
        public override void Connect()
        {
            opcChopperCtrl = computer.Connection.OpcApp.ChopperCtrl;

            knobFrequency.SetOpcBinding(opcChopperCtrl.FrequencyKnob);

            switchStartStop.SetOpcBinding(opcChopperCtrl.StartStopToggle);
        }

        public override void InitializeControls()
        {
            // Set ahead of the base call so the type is known while the base initializes.
            function = LVEmsChopper.FunctionType.THREE_PHASE_PWM_CONSTANT_VF;

            base.InitializeControls();

            knobFrequency.Title = Strings.Frequency;

            switchStartStop.Title = Strings.StartStop;
        }

        /// <summary>
        /// Mirrors the group box caption and also stores each new value in the base Title.
        /// </summary>
        public override string Title
        {
            get
            {
                return groupBoxChopper.Text;
            }

            set
            {
                groupBoxChopper.Text = value;

                base.Title = value;
            }
        }

        public override void UpdateComputerColor()
        {
            groupBoxChopper.SetForeColor(computer.ComputerColor);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Design-time layout with fixed texts, which the translated titles from InitializeControls
        /// replace during construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxChopper = new ResizableGroupBox();
            this.switchStartStop = new ScadaSwitch();
            this.knobFrequency = new ScadaKnob();
            this.groupBoxChopper.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxChopper
            // 
            this.groupBoxChopper.Controls.Add(this.switchStartStop);
            this.groupBoxChopper.Controls.Add(this.knobFrequency);
            this.groupBoxChopper.Location = new Point(3, 3);
            this.groupBoxChopper.Name = "groupBoxChopper";
            this.groupBoxChopper.Size = new Size(260, 272);
            this.groupBoxChopper.TabIndex = 3;
            this.groupBoxChopper.TabStop = false;
            this.groupBoxChopper.Text = "Chopper/Inverter Control";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new Point(135, 89);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new Size(112, 90);
            this.switchStartStop.TabIndex = 112;
            this.switchStartStop.Title = "Start / Stop";
            // 
            // knobFrequency
            // 
            this.knobFrequency.AutoSize = true;
            this.knobFrequency.Location = new Point(6, 19);
            this.knobFrequency.Name = "knobFrequency";
            this.knobFrequency.Size = new Size(123, 246);
            this.knobFrequency.TabIndex = 66;
            this.knobFrequency.Title = "Frequency";
            // 
            // FunctionThreePhasePwmConstantVf
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxChopper);
            this.Name = "ThreePhasePwmConstantVf";
            this.Size = new Size(270, 280);
            this.groupBoxChopper.ResumeLayout(false);
            this.groupBoxChopper.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
