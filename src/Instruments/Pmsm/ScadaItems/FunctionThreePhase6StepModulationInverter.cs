/*
 * Shows the three-phase, six-step 120-degree modulation inverter as a group box with a frequency
 * knob and a start/stop switch. The constructor creates the controls and then applies translated
 * titles. Connect later binds both controls to the computer's PMSM OPC object, reusing the same
 * frequency-knob and start/stop items that the PMSM drive panel binds, so either panel sees
 * changes made through the other.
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
    /// Scada item containing the three-phase, 6 step 120-degree modulation inverter.
    /// </summary>
    public class FunctionThreePhase6StepModulationInverter : ScadaItem
    {
        // Declare OPC items
        private OpcInstPmsm opcPmsm;

        // Designer components
        private IContainer components;
        private ScadaKnob knobFrequency;
        private ResizableGroupBox groupBoxPmsm;
        private ScadaSwitch switchStartStop;

        /// <summary>
        /// Default ThreePhase6StepModulationInverter constructor.
        /// </summary>
        public FunctionThreePhase6StepModulationInverter()
        {
            // InitializeControls depends on the controls created by InitializeComponent, so the
            // calls cannot be swapped.
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// Connection to OPC server.
        /// </summary>
        public override void Connect()
        {
            // The computer field must be set before this call, because the OPC object is read
            // through it.
            opcPmsm = computer.Connection.OpcApp.Pmsm;
            knobFrequency.SetOpcBinding(opcPmsm.FrequencyKnob);
            switchStartStop.SetOpcBinding(opcPmsm.StartStopToggle);
        }

        /// <summary>
        /// Initialize controls.
        /// </summary>
        public override void InitializeControls()
        {
            // The function type is assigned before the base call so the base method works with
            // this value.
            function = LVEmsPmsm.FunctionType.ThreePhase6StepModulationInverter;
            base.InitializeControls();

            // Initialize knob
            knobFrequency.Title = Strings.Frequency;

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
                return groupBoxPmsm.Text;
            }

            set
            {
                groupBoxPmsm.Text = value;
                // Keeps the group box caption and the base title in step; the getter reads the
                // caption.
                base.Title = value;
            }
        }

        /// <summary>
        /// Sets ForeColor of the switch and knob to the computer's color.
        /// </summary>
        public override void UpdateComputerColor()
        {
            // The color is applied once to the group box rather than to the knob and switch
            // separately.
            groupBoxPmsm.SetForeColor(computer.ComputerColor);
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
            // Always reached, so base cleanup runs on both the dispose and finalizer paths.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.knobFrequency = new ScadaKnob();
            this.groupBoxPmsm = new ResizableGroupBox();
            this.switchStartStop = new ScadaSwitch();
            this.groupBoxPmsm.SuspendLayout();
            this.SuspendLayout();
            // 
            // knobFrequency
            // 
            this.knobFrequency.AutoSize = true;
            this.knobFrequency.Location = new Point(6, 19);
            this.knobFrequency.Name = "knobFrequency";
            this.knobFrequency.Size = new Size(121, 241);
            this.knobFrequency.TabIndex = 0;
            this.knobFrequency.Title = "Frequency (Hz)";
            // 
            // groupBoxPmsm
            // 
            this.groupBoxPmsm.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxPmsm.Controls.Add(this.switchStartStop);
            this.groupBoxPmsm.Controls.Add(this.knobFrequency);
            this.groupBoxPmsm.Location = new Point(3, 3);
            this.groupBoxPmsm.Name = "groupBoxPmsm";
            this.groupBoxPmsm.Size = new Size(250, 265);
            this.groupBoxPmsm.TabIndex = 1;
            this.groupBoxPmsm.TabStop = false;
            this.groupBoxPmsm.Text = "Three-Phase, Six-Step 120° Modulation Inverter";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new Point(133, 89);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new Size(112, 91);
            this.switchStartStop.TabIndex = 1;
            this.switchStartStop.Title = "Start/Stop";
            // 
            // FunctionThreePhase6StepModulationInverter
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxPmsm);
            this.Name = "ThreePhase6StepModulationInverter";
            this.Size = new Size(256, 271);
            this.groupBoxPmsm.ResumeLayout(false);
            this.groupBoxPmsm.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
