/*
 * Shows the BLDC motor function as one panel: a group box holding a duty-cycle knob and a
 * start/stop switch. The constructor builds the controls and then replaces their designer titles
 * with translated strings. Connect is a separate call that later binds both controls to the
 * computer's PMSM OPC object, so nothing is bound before it runs.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Pmsm.ScadaItems
{
    /// <summary>
    /// Scada item containing the BLDC motor function.
    /// </summary>
    public class FunctionBldcMotor : ScadaItem
    {
        // Declare OPC items
        private OpcInstPmsm opcPmsm;

        // Designer components
        private IContainer components;
        private ResizableGroupBox groupBoxBldc;
        private ScadaSwitch switchStartStop;
        private ScadaKnob knobDutyCycle;

        /// <summary>
        /// Default BldcMotor constructor.
        /// </summary>
        public FunctionBldcMotor()
        {
            // InitializeComponent must run first because InitializeControls writes to the controls
            // it creates; in the other order those fields would still be null.
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// Connection to OPC server.
        /// </summary>
        public override void Connect()
        {
            // The computer field must be set before this call; the StartStopToggle bound here is
            // the same OPC item the drive and inverter panels bind their switches to.
            opcPmsm = computer.Connection.OpcApp.Pmsm;
            knobDutyCycle.SetOpcBinding(opcPmsm.DutyCycleKnob);
            switchStartStop.SetOpcBinding(opcPmsm.StartStopToggle);
        }

        /// <summary>
        /// Initialize controls.
        /// </summary>
        public override void InitializeControls()
        {
            // The function type is assigned before the base call, so the base method sees this
            // value.
            function = LVEmsPmsm.FunctionType.BldcMotor;
            base.InitializeControls();

            // Initialize knob
            knobDutyCycle.Title = Strings.DutyCycle;
            // Only this knob is flagged as an integer knob; the switch gets just a title.
            knobDutyCycle.IntegerKnob = true;

            // Initialize switch
            switchStartStop.Title = Strings.StartStop;
        }

        /// <summary>
        /// Property to set title of group box.
        /// </summary>
        public override string Title
        {
            get
            {
                return groupBoxBldc.Text;
            }

            set
            {
                groupBoxBldc.Text = value;
                // Writing both keeps the visible caption and the base title identical, and the
                // getter reads the caption back from the group box.
                base.Title = value;
            }
        }

        /// <summary>
        /// Sets ForeColor of the switch and knob to the computer's color.
        /// </summary>
        public override void UpdateComputerColor()
        {
            groupBoxBldc.SetForeColor(computer.ComputerColor);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base class always does its own
            // cleanup.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxBldc = new ResizableGroupBox();
            this.switchStartStop = new ScadaSwitch();
            this.knobDutyCycle = new ScadaKnob();
            this.groupBoxBldc.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxBldc
            // 
            this.groupBoxBldc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxBldc.Controls.Add(this.knobDutyCycle);
            this.groupBoxBldc.Controls.Add(this.switchStartStop);
            this.groupBoxBldc.Location = new Point(3, 3);
            this.groupBoxBldc.Name = "groupBoxBldc";
            this.groupBoxBldc.Size = new Size(250, 265);
            this.groupBoxBldc.TabIndex = 0;
            this.groupBoxBldc.TabStop = false;
            this.groupBoxBldc.Text = "BLDC Motor";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new Point(133, 88);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new Size(112, 91);
            this.switchStartStop.TabIndex = 0;
            this.switchStartStop.Title = "Start/Stop";
            // 
            // knobDutyCycle
            // 
            this.knobDutyCycle.AutoSize = true;
            this.knobDutyCycle.Location = new Point(6, 19);
            this.knobDutyCycle.Name = "knobDutyCycle";
            this.knobDutyCycle.Size = new Size(121, 241);
            this.knobDutyCycle.TabIndex = 1;
            this.knobDutyCycle.Title = "Duty Cycle (%)";
            // 
            // FunctionBldcMotor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxBldc);
            this.Name = "BldcMotor";
            this.Size = new Size(256, 271);
            this.groupBoxBldc.ResumeLayout(false);
            this.groupBoxBldc.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
