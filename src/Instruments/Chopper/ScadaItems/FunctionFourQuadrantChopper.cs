/*
 * Builds the four-quadrant chopper panel, with duty-cycle and switching-frequency knobs, a
 * start/stop switch and a duty-cycle meter in one group box. The constructor creates the controls
 * and then calls InitializeControls, which sets the FOUR_QUADRANT function type and translated
 * titles. Unlike the other panels here, it marks the knobs integer-only in Connect rather than at
 * construction, right after binding each knob to the chopper controller from the computer's OPC
 * application.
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
    public class FunctionFourQuadrantChopper : ScadaItem
    {
        #region --- Opc Controllers ---

        // Chopper Controller
        private OpcInstChopperCtrl opcChopperCtrl;

        #endregion --- Opc Controllers ---

        #region HMI Methods

        public FunctionFourQuadrantChopper() : base()
        {
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// Requires computer to be set before the call; each knob is bound first and then made
        /// integer-only.
        /// </summary>
        public override void Connect()
        {
            // Initialize Chopper Controller            
            this.opcChopperCtrl = this.computer.Connection.OpcApp.ChopperCtrl;
            this.knobDutyCycle.SetOpcBinding(this.opcChopperCtrl.DutyCycleKnob);
            // Integer mode is set only here, so before Connect runs it holds whatever the knob
            // already had.
            this.knobDutyCycle.IntegerKnob = true;
            this.knobSwitchingFreq.SetOpcBinding(this.opcChopperCtrl.SwitchingFreqKnob);
            this.knobSwitchingFreq.IntegerKnob = true;
            this.meterDutyCycle.SetOpcBinding(this.opcChopperCtrl.DutyCycleMeter);
            this.switchStartStop.SetOpcBinding(this.opcChopperCtrl.StartStopToggle);
        }

        public override void InitializeControls()
        {
            // function is set before the base call so that base.InitializeControls can read the
            // four-quadrant type.
            function = LVEmsChopper.FunctionType.FOUR_QUADRANT;
            base.InitializeControls();
            this.knobDutyCycle.Title = Resources.Translation.Strings.DutyCycle;
            this.knobSwitchingFreq.Title = Resources.Translation.Strings.SwitchingFreq;
            this.meterDutyCycle.Title = Resources.Translation.Strings.DutyCycle;
            this.switchStartStop.Title = Resources.Translation.Strings.StartStop;
        }

        /// <summary>
        /// The group box text is the caption, and the setter also forwards it to base.Title.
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
        /// Frees components only when disposing is true, then always calls base.Dispose.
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
        /// The knobs sit at x 6 and 135, the switch at 264 and the meter at 382, whose right edge
        /// at 489 fits in the 493-wide group box. The switching-frequency knob's tab index, 63, is
        /// below the duty-cycle knob's 64, so tabbing reaches it first.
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
            this.groupBoxChopper.Location = new Point(3, 3);
            this.groupBoxChopper.Name = "groupBoxChopper";
            this.groupBoxChopper.Size = new Size(493, 272);
            this.groupBoxChopper.TabIndex = 3;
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
            // FunctionFourQuadrantChopper
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxChopper);
            this.Name = "FourQuadrantChopper";
            this.Size = new Size(503, 283);
            this.groupBoxChopper.ResumeLayout(false);
            this.groupBoxChopper.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
