/*
 * Shows the chopper controls for the single-phase half-bridge function: a frequency knob, a
 * modulation index knob and a start/stop switch. The constructor builds the controls and then sets
 * the function type and the translated titles. Connect binds the three controls to FrequencyKnob,
 * ModulationIndexKnob and StartStopToggle on the chopper control object from the computer's OPC
 * connection. For this reason, computer must be set before Connect is called.
 */
using OpcUtil.LVDacEms;
using System;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Chopper.ScadaItems
{
    public class FunctionSinglePhaseHalfBridge : ScadaItem
    {
        private System.ComponentModel.IContainer components = null;

        private ScadaApplication.Controls.ResizableGroupBox groupBoxChopper;
        private ScadaApplication.Controls.ScadaSwitch switchStartStop;
        private ScadaApplication.Controls.ScadaKnob knobFrequency;
        private ScadaApplication.Controls.ScadaKnob knobModulationIndex;

        /// <summary>
        /// Stays null until Connect assigns it.
        /// </summary>
        private OpcInstChopperCtrl opcChopperCtrl = null;

        public FunctionSinglePhaseHalfBridge()
        {
            // InitializeControls writes to the knobs and switch, so InitializeComponent has to
            // create them first.
            InitializeComponent();

            InitializeControls();
        }

        public override void Connect()
        {
            // Gets instrument data
            opcChopperCtrl = computer.Connection.OpcApp.ChopperCtrl;

            // Sets binding here.
            knobFrequency.SetOpcBinding(opcChopperCtrl.FrequencyKnob);
            knobModulationIndex.SetOpcBinding(opcChopperCtrl.ModulationIndexKnob);
            switchStartStop.SetOpcBinding(opcChopperCtrl.StartStopToggle);
        }

        public override void InitializeControls()
        {
            // Sets specific items
            function = LabVolt.LVDacEms.LVEmsCommon.LVEmsChopper.FunctionType.SINGLE_PHASE_HALF_BRIDGE;

            // Then calls base InitializeControls();
            base.InitializeControls();

            // The frequency knob keeps the IntegerKnob = false set in InitializeComponent, while
            // the modulation index knob is switched to true below.
            knobFrequency.Title = ScadaApplication.Resources.Translation.Strings.Frequency;

            knobModulationIndex.Title = ScadaApplication.Resources.Translation.Strings.ModulationIndex;
            knobModulationIndex.IntegerKnob = true;

            switchStartStop.Title = ScadaApplication.Resources.Translation.Strings.StartStop;
        }

        /// <summary>
        /// The setter keeps the group box caption and the base title in step.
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

        /// <summary>
        /// Updates the color
        /// </summary>
        public override void UpdateComputerColor()
        {
            groupBoxChopper.SetForeColor(computer.ComputerColor);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Left to right: modulation index knob at x = 9, frequency knob at x = 138 and switch at x
        /// = 267. The modulation index knob keeps the control Name knobPeakVoltage, since
        /// InitializeControls replaces only its title.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxChopper = new ScadaApplication.Controls.ResizableGroupBox();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.knobFrequency = new ScadaApplication.Controls.ScadaKnob();
            this.knobModulationIndex = new ScadaApplication.Controls.ScadaKnob();
            this.groupBoxChopper.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxChopper
            // 
            this.groupBoxChopper.Controls.Add(this.knobModulationIndex);
            this.groupBoxChopper.Controls.Add(this.switchStartStop);
            this.groupBoxChopper.Controls.Add(this.knobFrequency);
            this.groupBoxChopper.Location = new System.Drawing.Point(3, 3);
            this.groupBoxChopper.Name = "groupBoxChopper";
            this.groupBoxChopper.Size = new System.Drawing.Size(395, 269);
            this.groupBoxChopper.TabIndex = 1;
            this.groupBoxChopper.TabStop = false;
            this.groupBoxChopper.Text = "Chopper/Inverter Control";
            // 
            // switchStartStop
            // 
            this.switchStartStop.ActualLocation = new System.Drawing.Point(0, 0);
            this.switchStartStop.BooleanItem = true;
            this.switchStartStop.Computer = null;
            this.switchStartStop.Id = 617248;
            this.switchStartStop.Index = 0;
            this.switchStartStop.InitLocation = new System.Drawing.Point(0, 0);
            this.switchStartStop.InitSize = new System.Drawing.Size(0, 0);
            this.switchStartStop.InstrumentName = "";
            this.switchStartStop.ItemName = "";
            this.switchStartStop.Location = new System.Drawing.Point(267, 89);
            this.switchStartStop.Mode = ModeEnum.Start;
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 90);
            this.switchStartStop.TabIndex = 112;
            this.switchStartStop.Title = "Switch Start / Stop";
            // 
            // knobFrequency
            // 
            this.knobFrequency.ActualLocation = new System.Drawing.Point(0, 0);
            this.knobFrequency.AutoSize = true;
            this.knobFrequency.BooleanItem = false;
            this.knobFrequency.Computer = null;
            this.knobFrequency.Id = 617248;
            this.knobFrequency.Index = 0;
            this.knobFrequency.InitLocation = new System.Drawing.Point(0, 0);
            this.knobFrequency.InitSize = new System.Drawing.Size(0, 0);
            this.knobFrequency.InstrumentName = "";
            this.knobFrequency.IntegerKnob = false;
            this.knobFrequency.ItemName = "";
            this.knobFrequency.Location = new System.Drawing.Point(138, 19);
            this.knobFrequency.MaxAngle = 330F;
            this.knobFrequency.Mode = ModeEnum.Start;
            this.knobFrequency.Name = "knobFrequency";
            this.knobFrequency.Size = new System.Drawing.Size(123, 246);
            this.knobFrequency.TabIndex = 66;
            this.knobFrequency.Title = "Knob Frequency";
            // 
            // knobModulationIndex
            // 
            this.knobModulationIndex.ActualLocation = new System.Drawing.Point(0, 0);
            this.knobModulationIndex.AutoSize = true;
            this.knobModulationIndex.BooleanItem = false;
            this.knobModulationIndex.Computer = null;
            this.knobModulationIndex.Id = 998352;
            this.knobModulationIndex.Index = 0;
            this.knobModulationIndex.InitLocation = new System.Drawing.Point(0, 0);
            this.knobModulationIndex.InitSize = new System.Drawing.Size(0, 0);
            this.knobModulationIndex.InstrumentName = "";
            this.knobModulationIndex.IntegerKnob = false;
            this.knobModulationIndex.ItemName = "";
            this.knobModulationIndex.Location = new System.Drawing.Point(9, 19);
            this.knobModulationIndex.MaxAngle = 330F;
            this.knobModulationIndex.Mode = ModeEnum.Start;
            this.knobModulationIndex.Name = "knobPeakVoltage";
            this.knobModulationIndex.Size = new System.Drawing.Size(123, 246);
            this.knobModulationIndex.TabIndex = 113;
            this.knobModulationIndex.Title = "Knob Knob Peak Voltage";
            // 
            // FunctionSinglePhaseHalfBridge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxChopper);
            this.Name = "FunctionSinglePhaseHalfBridge";
            this.Size = new System.Drawing.Size(409, 278);
            this.groupBoxChopper.ResumeLayout(false);
            this.groupBoxChopper.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
