/*
 * Builds the buck-boost chopper panel, a group box holding a duty-cycle knob, a
 * switching-frequency knob, a start/stop switch and a duty-cycle meter. The constructor creates
 * and places the controls with InitializeComponent, then calls InitializeControls, which needs
 * those controls to exist already. Connect takes the chopper controller from the computer's OPC
 * application and binds each control to one of its items. Title and UpdateComputerColor keep the
 * group box caption and color matched to the base item.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Chopper.ScadaItems
{
    public class FunctionBuckBoostChopper : ScadaItem
    {
        #region --- Opc Controllers ---

        // Chopper Controller
        private OpcInstChopperCtrl opcChopperCtrl;

        #endregion --- Opc Controllers ---

        #region HMI Methods

        public FunctionBuckBoostChopper() : base()
        {
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// computer and its Connection must be set before this runs; the controller is kept in
        /// opcChopperCtrl and all four controls are bound to it.
        /// </summary>
        public override void Connect()
        {
            // Initialize Chopper Controller            
            this.opcChopperCtrl = this.computer.Connection.OpcApp.ChopperCtrl;
            this.knobDutyCycle.SetOpcBinding(this.opcChopperCtrl.DutyCycleKnob);
            this.knobSwitchingFreq.SetOpcBinding(this.opcChopperCtrl.SwitchingFreqKnob);
            this.meterDutyCycle.SetOpcBinding(this.opcChopperCtrl.DutyCycleMeter);
            this.switchStartStop.SetOpcBinding(this.opcChopperCtrl.StartStopToggle);
        }

        public override void InitializeControls()
        {
            // function is assigned before base.InitializeControls runs, so the base call can read
            // the buck-boost type.
            function = LVEmsChopper.FunctionType.BUCK_BOOST_CHOPPER;
            base.InitializeControls();
            // The translated titles replace the fixed English text that InitializeComponent
            // assigned.
            this.knobDutyCycle.Title = Resources.Translation.Strings.DutyCycle;
            // Both knobs are marked integer-only here, during construction, before any OPC binding
            // exists.
            this.knobDutyCycle.IntegerKnob = true;
            this.knobSwitchingFreq.Title = Resources.Translation.Strings.SwitchingFreq;
            this.knobSwitchingFreq.IntegerKnob = true;
            this.meterDutyCycle.Title = Resources.Translation.Strings.DutyCycle;
            this.switchStartStop.Title = Resources.Translation.Strings.StartStop;
        }

        /// <summary>
        /// The caption lives on the group box; the setter also passes it to base.Title so the two
        /// stay equal.
        /// </summary>
        public override string Title
        {
            get
            {
                return this.groupBoxChopper.Text;
            }
            set
            {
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
        private ScadaKnob knobDutyCycle;
        private ScadaKnob knobSwitchingFreq;

        /// <summary>
        /// The designer container is released only when disposing is true; the base class is always
        /// called last.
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
        /// The knobs sit side by side at x 6 and 135, each 123 wide, then the switch at 264 and the
        /// meter at 382, whose right edge at 382 + 107 = 489 stays inside the 493-wide group box.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxChopper = new ResizableGroupBox();
            this.meterDutyCycle = new ScadaMeter();
            this.switchStartStop = new ScadaSwitch();
            this.knobDutyCycle = new ScadaKnob();
            this.knobSwitchingFreq = new ScadaKnob();
            this.groupBoxChopper.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxChopper
            // 
            this.groupBoxChopper.Controls.Add(this.meterDutyCycle);
            this.groupBoxChopper.Controls.Add(this.switchStartStop);
            this.groupBoxChopper.Controls.Add(this.knobDutyCycle);
            this.groupBoxChopper.Controls.Add(this.knobSwitchingFreq);
            this.groupBoxChopper.Location = new Point(8, 6);
            this.groupBoxChopper.Name = "groupBoxChopper";
            this.groupBoxChopper.Size = new Size(493, 267);
            this.groupBoxChopper.TabIndex = 2;
            this.groupBoxChopper.TabStop = false;
            this.groupBoxChopper.Text = "Chopper/Inverter Control";
            // 
            // meterDutyCycle
            // 
            this.meterDutyCycle.Location = new Point(382, 93);
            this.meterDutyCycle.Name = "meterDutyCycle";
            this.meterDutyCycle.Size = new Size(107, 76);
            this.meterDutyCycle.TabIndex = 113;
            this.meterDutyCycle.Title = "Duty Cycle";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new Point(264, 93);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new Size(112, 90);
            this.switchStartStop.TabIndex = 112;
            this.switchStartStop.Title = "Start / Stop";
            // 
            // knobDutyCycle
            // 
            this.knobDutyCycle.AutoSize = true;
            this.knobDutyCycle.Location = new Point(6, 19);
            this.knobDutyCycle.Name = "knobDutyCycle";
            this.knobDutyCycle.Size = new Size(123, 246);
            this.knobDutyCycle.TabIndex = 64;
            this.knobDutyCycle.Title = "Duty Cycle";
            // 
            // knobSwitchingFreq
            // 
            this.knobSwitchingFreq.AutoSize = true;
            this.knobSwitchingFreq.Location = new Point(135, 19);
            this.knobSwitchingFreq.Name = "knobSwitchingFreq";
            this.knobSwitchingFreq.Size = new Size(123, 246);
            this.knobSwitchingFreq.TabIndex = 63;
            this.knobSwitchingFreq.Title = "Switching Freq";
            // 
            // FunctionBuckBoostChopper
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxChopper);
            this.Name = "BuckBoostChopper";
            this.Size = new Size(507, 278);
            this.groupBoxChopper.ResumeLayout(false);
            this.groupBoxChopper.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
