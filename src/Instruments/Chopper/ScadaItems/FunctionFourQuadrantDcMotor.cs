/*
 * Shows the chopper controls for the four-quadrant DC machine function: a speed knob, a start/stop
 * switch and five meters. The constructor builds the controls and then sets the function type and
 * the translated titles. Connect then binds each control to a member of the chopper control object
 * taken from the computer's OPC connection. Connect needs the computer field to be set and the
 * controls to already exist.
 */
using OpcUtil.LVDacEms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Chopper.ScadaItems
{
    public class FunctionFourQuadrantDcMotor : ScadaItem
    {
        private System.ComponentModel.IContainer components = null;

        private ScadaApplication.Controls.ResizableGroupBox groupBoxChopper;
        private ScadaApplication.Controls.ScadaMeter meterNRef;
        private ScadaApplication.Controls.ScadaMeter meterDutyCycle;
        private ScadaApplication.Controls.ScadaSwitch switchStartStop;
        private ScadaApplication.Controls.ScadaMeter meterIRefLimited;
        private ScadaApplication.Controls.ScadaMeter meterIRef;
        private ScadaApplication.Controls.ScadaMeter meterNRefLimited;
        private ScadaApplication.Controls.ScadaKnob knobSpeed;

        /// <summary>
        /// Stays null until Connect assigns it.
        /// </summary>
        private OpcInstChopperCtrl opcChopperCtrl = null;

        /// <summary>
        /// InitializeComponent must run first, because InitializeControls writes to the controls it
        /// creates and would otherwise find null fields.
        /// </summary>
        public FunctionFourQuadrantDcMotor()
        {
            InitializeComponent();

            InitializeControls();
        }

        /// <summary>
        /// Throws if computer or its connection chain is null. Calling it again rebinds the same
        /// seven controls.
        /// </summary>
        public override void Connect()
        {
            // Gets instrument data
            opcChopperCtrl = computer.Connection.OpcApp.ChopperCtrl;

            // Sets binding here.
            knobSpeed.SetOpcBinding(opcChopperCtrl.SpeedKnob);
            meterDutyCycle.SetOpcBinding(opcChopperCtrl.DutyCycleMeter);
            meterNRef.SetOpcBinding(opcChopperCtrl.NRefMeter);
            meterNRefLimited.SetOpcBinding(opcChopperCtrl.NRefLimitedMeter);
            meterIRef.SetOpcBinding(opcChopperCtrl.IRefMeter);
            meterIRefLimited.SetOpcBinding(opcChopperCtrl.IRefLimitedMeter);
            switchStartStop.SetOpcBinding(opcChopperCtrl.StartStopToggle);
        }

        /// <summary>
        /// function is assigned before the base call, so it already holds this type when
        /// base.InitializeControls runs.
        /// </summary>
        public override void InitializeControls()
        {
            // Sets specific items
            function = LabVolt.LVDacEms.LVEmsCommon.LVEmsChopper.FunctionType.FOUR_QUADRANT_DC_MACHINE;

            // Then calls base InitializeControls();
            base.InitializeControls();

            knobSpeed.Title = ScadaApplication.Resources.Translation.Strings.Speed;
            // Replaces the IntegerKnob = false set by InitializeComponent, just as the translated
            // titles here replace the designer titles.
            knobSpeed.IntegerKnob = true;

            meterDutyCycle.Title = ScadaApplication.Resources.Translation.Strings.DutyCycle;

            meterNRef.Title = ScadaApplication.Resources.Translation.Strings.NRef;

            meterNRefLimited.Title = ScadaApplication.Resources.Translation.Strings.NRefLimited;

            meterIRef.Title = ScadaApplication.Resources.Translation.Strings.IRef;

            meterIRefLimited.Title = ScadaApplication.Resources.Translation.Strings.IRefLimited;

            switchStartStop.Title = ScadaApplication.Resources.Translation.Strings.StartStop;
        }

        /// <summary>
        /// Until a title is set, the getter returns the caption "Chopper/Inverter Control" from
        /// InitializeComponent. The setter keeps the caption and the base title in step.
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
        /// Places the knob at the left and the switch and meters in one row at y = 92. From x = 253
        /// the meters sit 113 px apart in this order: nRef, nRef limited, IRef, IRef limited, duty
        /// cycle.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxChopper = new ScadaApplication.Controls.ResizableGroupBox();
            this.meterNRef = new ScadaApplication.Controls.ScadaMeter();
            this.meterDutyCycle = new ScadaApplication.Controls.ScadaMeter();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.meterIRefLimited = new ScadaApplication.Controls.ScadaMeter();
            this.meterIRef = new ScadaApplication.Controls.ScadaMeter();
            this.meterNRefLimited = new ScadaApplication.Controls.ScadaMeter();
            this.knobSpeed = new ScadaApplication.Controls.ScadaKnob();
            this.groupBoxChopper.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxChopper
            // 
            this.groupBoxChopper.Controls.Add(this.meterNRef);
            this.groupBoxChopper.Controls.Add(this.meterDutyCycle);
            this.groupBoxChopper.Controls.Add(this.switchStartStop);
            this.groupBoxChopper.Controls.Add(this.meterIRefLimited);
            this.groupBoxChopper.Controls.Add(this.meterIRef);
            this.groupBoxChopper.Controls.Add(this.meterNRefLimited);
            this.groupBoxChopper.Controls.Add(this.knobSpeed);
            this.groupBoxChopper.Location = new System.Drawing.Point(0, 3);
            this.groupBoxChopper.Name = "groupBoxChopper";
            this.groupBoxChopper.Size = new System.Drawing.Size(818, 271);
            this.groupBoxChopper.TabIndex = 1;
            this.groupBoxChopper.TabStop = false;
            this.groupBoxChopper.Text = "Chopper/Inverter Control";
            // 
            // meterNRef
            // 
            this.meterNRef.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterNRef.Computer = null;
            this.meterNRef.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterNRef.Index = 0;
            this.meterNRef.InitLocation = new System.Drawing.Point(0, 0);
            this.meterNRef.InitSize = new System.Drawing.Size(0, 0);
            this.meterNRef.Location = new System.Drawing.Point(253, 92);
            this.meterNRef.Mode = ModeEnum.Start;
            this.meterNRef.Name = "meterNRef";
            this.meterNRef.Size = new System.Drawing.Size(107, 76);
            this.meterNRef.TabIndex = 114;
            this.meterNRef.Title = "Meter Meter nRef";
            // 
            // meterDutyCycle
            // 
            this.meterDutyCycle.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterDutyCycle.Computer = null;
            this.meterDutyCycle.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterDutyCycle.Index = 0;
            this.meterDutyCycle.InitLocation = new System.Drawing.Point(0, 0);
            this.meterDutyCycle.InitSize = new System.Drawing.Size(0, 0);
            this.meterDutyCycle.Location = new System.Drawing.Point(705, 92);
            this.meterDutyCycle.Mode = ModeEnum.Start;
            this.meterDutyCycle.Name = "meterDutyCycle";
            this.meterDutyCycle.Size = new System.Drawing.Size(107, 76);
            this.meterDutyCycle.TabIndex = 113;
            this.meterDutyCycle.Title = "Meter Meter Duty Cycle";
            // 
            // switchStartStop
            // 
            this.switchStartStop.ActualLocation = new System.Drawing.Point(0, 0);
            this.switchStartStop.Computer = null;
            this.switchStartStop.Cursor = System.Windows.Forms.Cursors.Default;
            this.switchStartStop.Index = 0;
            this.switchStartStop.InitLocation = new System.Drawing.Point(0, 0);
            this.switchStartStop.InitSize = new System.Drawing.Size(0, 0);
            this.switchStartStop.Location = new System.Drawing.Point(135, 92);
            this.switchStartStop.Mode = ModeEnum.Start;
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 90);
            this.switchStartStop.TabIndex = 112;
            this.switchStartStop.Title = "Switch Switch Start / Stop";
            // 
            // meterIRefLimited
            // 
            this.meterIRefLimited.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterIRefLimited.Computer = null;
            this.meterIRefLimited.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterIRefLimited.Index = 0;
            this.meterIRefLimited.InitLocation = new System.Drawing.Point(0, 0);
            this.meterIRefLimited.InitSize = new System.Drawing.Size(0, 0);
            this.meterIRefLimited.Location = new System.Drawing.Point(592, 92);
            this.meterIRefLimited.Mode = ModeEnum.Start;
            this.meterIRefLimited.Name = "meterIRefLimited";
            this.meterIRefLimited.Size = new System.Drawing.Size(107, 76);
            this.meterIRefLimited.TabIndex = 74;
            this.meterIRefLimited.Title = "Meter Meter IRef Limited";
            // 
            // meterIRef
            // 
            this.meterIRef.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterIRef.Computer = null;
            this.meterIRef.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterIRef.Index = 0;
            this.meterIRef.InitLocation = new System.Drawing.Point(0, 0);
            this.meterIRef.InitSize = new System.Drawing.Size(0, 0);
            this.meterIRef.Location = new System.Drawing.Point(479, 92);
            this.meterIRef.Mode = ModeEnum.Start;
            this.meterIRef.Name = "meterIRef";
            this.meterIRef.Size = new System.Drawing.Size(107, 76);
            this.meterIRef.TabIndex = 73;
            this.meterIRef.Title = "Meter Meter IRef";
            // 
            // meterNRefLimited
            // 
            this.meterNRefLimited.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterNRefLimited.Computer = null;
            this.meterNRefLimited.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterNRefLimited.Index = 0;
            this.meterNRefLimited.InitLocation = new System.Drawing.Point(0, 0);
            this.meterNRefLimited.InitSize = new System.Drawing.Size(0, 0);
            this.meterNRefLimited.Location = new System.Drawing.Point(366, 92);
            this.meterNRefLimited.Mode = ModeEnum.Start;
            this.meterNRefLimited.Name = "meterNRefLimited";
            this.meterNRefLimited.Size = new System.Drawing.Size(107, 76);
            this.meterNRefLimited.TabIndex = 72;
            this.meterNRefLimited.Title = "Meter Meter nRef Limited";
            // 
            // knobSpeed
            // 
            this.knobSpeed.ActualLocation = new System.Drawing.Point(0, 0);
            this.knobSpeed.AutoSize = true;
            this.knobSpeed.Computer = null;
            this.knobSpeed.Cursor = System.Windows.Forms.Cursors.Default;
            this.knobSpeed.Index = 0;
            this.knobSpeed.InitLocation = new System.Drawing.Point(0, 0);
            this.knobSpeed.InitSize = new System.Drawing.Size(0, 0);
            this.knobSpeed.IntegerKnob = false;
            this.knobSpeed.Location = new System.Drawing.Point(6, 19);
            this.knobSpeed.MaxAngle = 330F;
            this.knobSpeed.Mode = ModeEnum.Start;
            this.knobSpeed.Name = "knobSpeed";
            this.knobSpeed.Size = new System.Drawing.Size(123, 246);
            this.knobSpeed.TabIndex = 68;
            this.knobSpeed.Title = "Knob Knob Speed";
            // 
            // FunctionFourQuadrantDcMotor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxChopper);
            this.Name = "FunctionFourQuadrantDcMotor";
            this.Size = new System.Drawing.Size(824, 281);
            this.groupBoxChopper.ResumeLayout(false);
            this.groupBoxChopper.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
