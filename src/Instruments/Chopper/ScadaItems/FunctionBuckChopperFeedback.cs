/*
 * Builds the buck chopper feedback panel, in which a single command knob drives the chopper while
 * a start/stop switch and a duty-cycle meter share the group box. There is no switching-frequency
 * knob, unlike the other panels in this folder. The constructor lays out the controls before
 * InitializeControls titles them, and Connect later binds them to the chopper controller from the
 * computer's OPC application. Title and UpdateComputerColor act on the group box.
 */
using LabVolt.LVDacEms;
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Chopper.ScadaItems
{
    public class FunctionBuckChopperFeedback : ScadaItem
    {
        #region --- Opc Controllers ---

        // Chopper Controller
        private OpcInstChopperCtrl opcChopperCtrl;

        #endregion --- Opc Controllers ---

        #region HMI Methods

        public FunctionBuckChopperFeedback() : base()
        {
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// Binds three items only: CommandKnob, DutyCycleMeter and StartStopToggle. computer must
        /// already hold a Connection.
        /// </summary>
        public override void Connect()
        {
            // Initialize Chopper Controller            
            this.opcChopperCtrl = this.computer.Connection.OpcApp.ChopperCtrl;
            this.knobCommand.SetOpcBinding(this.opcChopperCtrl.CommandKnob);
            this.meterDutyCycle.SetOpcBinding(this.opcChopperCtrl.DutyCycleMeter);
            this.switchStartStop.SetOpcBinding(this.opcChopperCtrl.StartStopToggle);
        }

        public override void InitializeControls()
        {
            // The feedback function type is set before the base call so that
            // base.InitializeControls can read it.
            function = LVEmsChopper.FunctionType.BUCK_CHOPPER_FEEDBACK;
            base.InitializeControls();
            this.knobCommand.Title = Resources.Translation.Strings.Command;
            // The command knob alone is made integer-only; the meter and switch take only
            // translated titles.
            this.knobCommand.IntegerKnob = true;
            this.meterDutyCycle.Title = Resources.Translation.Strings.DutyCycle;
            this.switchStartStop.Title = Resources.Translation.Strings.StartStop;
        }

        public override string Title
        {
            get
            {
                return this.groupBoxChopper.Text;
            }
            set
            {
                // The group box caption is written first, then mirrored into base.Title.
                this.groupBoxChopper.Text = value;
                base.Title = value;
            }
        }
        public override void UpdateComputerColor()
        {
            this.groupBoxChopper.SetForeColor(this.computer.ComputerColor);
        }
        #endregion HMI Methods

        #region Component Designer generated code

        private IContainer components = null;
        private ResizableGroupBox groupBoxChopper;
        private ScadaMeter meterDutyCycle;
        private ScadaSwitch switchStartStop;
        private ScadaKnob knobCommand;

        /// <summary>
        /// Disposes components only on an explicit dispose, then defers to the base class in every
        /// case.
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
        /// With one knob, the switch moves left to x 135 and the meter to x 255; the meter's right
        /// edge, 255 + 107 = 362, fits in the 369-wide group box.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxChopper = new ResizableGroupBox();
            this.meterDutyCycle = new ScadaMeter();
            this.switchStartStop = new ScadaSwitch();
            this.knobCommand = new ScadaKnob();
            this.groupBoxChopper.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxChopper
            // 
            this.groupBoxChopper.Controls.Add(this.meterDutyCycle);
            this.groupBoxChopper.Controls.Add(this.switchStartStop);
            this.groupBoxChopper.Controls.Add(this.knobCommand);
            this.groupBoxChopper.Location = new Point(3, 3);
            this.groupBoxChopper.Name = "groupBoxChopper";
            this.groupBoxChopper.Size = new Size(369, 267);
            this.groupBoxChopper.TabIndex = 1;
            this.groupBoxChopper.TabStop = false;
            this.groupBoxChopper.Text = "Chopper/Inverter Control";
            // 
            // meterDutyCycle
            // 
            this.meterDutyCycle.Location = new Point(255, 84);
            this.meterDutyCycle.Name = "meterDutyCycle";
            this.meterDutyCycle.Size = new Size(107, 76);
            this.meterDutyCycle.TabIndex = 113;
            this.meterDutyCycle.Title = "Duty Cycle";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new Point(135, 84);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new Size(112, 90);
            this.switchStartStop.TabIndex = 112;
            this.switchStartStop.Title = "Start / Stop";
            // 
            // knobCommand
            // 
            this.knobCommand.AutoSize = true;
            this.knobCommand.Location = new Point(6, 19);
            this.knobCommand.Name = "knobCommand";
            this.knobCommand.Size = new Size(123, 246);
            this.knobCommand.TabIndex = 65;
            this.knobCommand.Title = "Command";
            // 
            // FunctionBuckChopperFeedback
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxChopper);
            this.Name = "BuckChopperFeedback";
            this.Size = new Size(378, 278);
            this.groupBoxChopper.ResumeLayout(false);
            this.groupBoxChopper.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
