/*
 * Provides the combined panel for the three-phase inverter function. Its controls and flow match
 * the single-phase full-bridge panel: a group box with frequency and modulation index knobs and a
 * start/stop switch. The constructor builds the layout and applies translated titles, and Connect
 * binds each control to the chopper control object taken from the computer's OPC connection.
 */
using System.Drawing;
using System.Windows.Forms;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Chopper.ScadaItems
{
    public class FunctionThreePhaseInverter : ScadaItem
    {
        /// <summary>
        /// Null until Connect assigns it.
        /// </summary>
        private OpcInstChopperCtrl opcChopperCtrl;
        private System.ComponentModel.IContainer components = null;
        private ResizableGroupBox groupBoxChopper;
        private ScadaSwitch switchStartStop;
        private ScadaKnob knobModulationIndex;
        private ScadaKnob knobFrequency;

        public FunctionThreePhaseInverter()
        {
            InitializeComponent();

            InitializeControls();
        }

        /// <summary>
        /// Dereferences computer.Connection.OpcApp directly, so it must run only after the computer
        /// and its connection exist.
        /// </summary>
        public override void Connect()
        {
            opcChopperCtrl = computer.Connection.OpcApp.ChopperCtrl;

            knobFrequency.SetOpcBinding(opcChopperCtrl.FrequencyKnob);
            knobModulationIndex.SetOpcBinding(opcChopperCtrl.ModulationIndexKnob);

            switchStartStop.SetOpcBinding(opcChopperCtrl.StartStopToggle);
        }

        public override void InitializeControls()
        {
            // Assigned before base.InitializeControls, so the base code already sees the
            // three-phase inverter type.
            function = LVEmsChopper.FunctionType.THREE_PHASE_INVERTER;

            base.InitializeControls();

            knobFrequency.Title = Strings.Frequency;
            knobModulationIndex.Title = Strings.ModulationIndex;
            // Restricts the modulation index knob to whole values.
            knobModulationIndex.IntegerKnob = true;

            switchStartStop.Title = Strings.StartStop;
        }

        /// <summary>
        /// Reads and writes the group box caption, and also forwards each new value to the base
        /// Title.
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
        /// Design-time layout; InitializeControls replaces these fixed texts with translated ones
        /// right after.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxChopper = new ResizableGroupBox();
            this.switchStartStop = new ScadaSwitch();
            this.knobModulationIndex = new ScadaKnob();
            this.knobFrequency = new ScadaKnob();
            this.groupBoxChopper.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxChopper
            // 
            this.groupBoxChopper.Controls.Add(this.switchStartStop);
            this.groupBoxChopper.Controls.Add(this.knobModulationIndex);
            this.groupBoxChopper.Controls.Add(this.knobFrequency);
            this.groupBoxChopper.Location = new Point(3, 3);
            this.groupBoxChopper.Name = "groupBoxChopper";
            this.groupBoxChopper.Size = new Size(390, 271);
            this.groupBoxChopper.TabIndex = 2;
            this.groupBoxChopper.TabStop = false;
            this.groupBoxChopper.Text = "Chopper/Inverter Control";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new Point(267, 90);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new Size(112, 90);
            this.switchStartStop.TabIndex = 112;
            this.switchStartStop.Title = "Start / Stop";
            // 
            // knobModulationIndex
            // 
            this.knobModulationIndex.AutoSize = true;
            this.knobModulationIndex.Location = new Point(9, 19);
            this.knobModulationIndex.Name = "knobPeakVoltage";
            this.knobModulationIndex.Size = new Size(123, 246);
            this.knobModulationIndex.TabIndex = 67;
            this.knobModulationIndex.Title = "Peak Voltage";
            // 
            // knobFrequency
            // 
            this.knobFrequency.AutoSize = true;
            this.knobFrequency.Location = new Point(138, 19);
            this.knobFrequency.Name = "knobFrequency";
            this.knobFrequency.Size = new Size(123, 246);
            this.knobFrequency.TabIndex = 66;
            this.knobFrequency.Title = "Frequency";
            // 
            // FunctionThreePhaseInverter
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxChopper);
            this.Name = "ThreePhasePwm";
            this.Size = new Size(399, 280);
            this.groupBoxChopper.ResumeLayout(false);
            this.groupBoxChopper.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
