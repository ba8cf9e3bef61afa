/*
 * Shows the chopper controls for the four-quadrant DC machine function without the two current
 * reference meters. It has a speed knob, a start/stop switch and meters for duty cycle, nRef and
 * nRef limited. The constructor builds the controls and then sets the function type and the
 * translated titles. Connect binds the five controls to the chopper control object from the
 * computer's OPC connection, so it needs computer to be set first.
 */
using OpcUtil.LVDacEms;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Chopper.ScadaItems
{
    public class FunctionFourQuadrantDcMotorWithoutI : ScadaItem
    {
        private System.ComponentModel.IContainer components = null;

        private ScadaApplication.Controls.ResizableGroupBox groupBoxChopper;
        private ScadaApplication.Controls.ScadaMeter meterNRef;
        private ScadaApplication.Controls.ScadaMeter meterDutyCycle;
        private ScadaApplication.Controls.ScadaSwitch switchStartStop;
        private ScadaApplication.Controls.ScadaMeter meterNRefLimited;
        private ScadaApplication.Controls.ScadaKnob knobSpeed;

        /// <summary>
        /// Stays null until Connect assigns it.
        /// </summary>
        private OpcInstChopperCtrl opcChopperCtrl = null;

        /// <summary>
        /// The controls must exist before InitializeControls sets their titles, so
        /// InitializeComponent runs first.
        /// </summary>
        public FunctionFourQuadrantDcMotorWithoutI()
        {
            InitializeComponent();

            InitializeControls();
        }

        /// <summary>
        /// Binds five controls and leaves out IRefMeter and IRefLimitedMeter, which this panel has
        /// no meters for.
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
            switchStartStop.SetOpcBinding(opcChopperCtrl.StartStopToggle);
        }

        public override void InitializeControls()
        {
            // Sets specific items
            function = LabVolt.LVDacEms.LVEmsCommon.LVEmsChopper.FunctionType.FOUR_QUADRANT_DC_MACHINE_WITHOUT_I;

            // Then calls base InitializeControls();
            base.InitializeControls();

            knobSpeed.Title = ScadaApplication.Resources.Translation.Strings.Speed;
            // Turns the speed knob into an integer knob.
            knobSpeed.IntegerKnob = true;

            meterDutyCycle.Title = ScadaApplication.Resources.Translation.Strings.DutyCycle;

            meterNRef.Title = ScadaApplication.Resources.Translation.Strings.NRef;

            meterNRefLimited.Title = ScadaApplication.Resources.Translation.Strings.NRefLimited;

            switchStartStop.Title = ScadaApplication.Resources.Translation.Strings.StartStop;
        }

        /// <summary>
        /// The setter updates both the group box caption and the base title.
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
        /// Without the IRef meters, the duty cycle meter moves to x = 479 and the group box narrows
        /// to 588 px.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxChopper = new ScadaApplication.Controls.ResizableGroupBox();
            this.meterNRef = new ScadaApplication.Controls.ScadaMeter();
            this.meterDutyCycle = new ScadaApplication.Controls.ScadaMeter();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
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
            this.groupBoxChopper.Controls.Add(this.meterNRefLimited);
            this.groupBoxChopper.Controls.Add(this.knobSpeed);
            this.groupBoxChopper.Location = new System.Drawing.Point(3, 3);
            this.groupBoxChopper.Name = "groupBoxChopper";
            this.groupBoxChopper.Size = new System.Drawing.Size(588, 269);
            this.groupBoxChopper.TabIndex = 2;
            this.groupBoxChopper.TabStop = false;
            this.groupBoxChopper.Text = "Chopper/Inverter Control";
            // 
            // meterNRef
            // 
            this.meterNRef.Location = new System.Drawing.Point(253, 92);
            this.meterNRef.Name = "meterNRef";
            this.meterNRef.Size = new System.Drawing.Size(107, 76);
            this.meterNRef.TabIndex = 114;
            this.meterNRef.Title = "nRef";
            // 
            // meterDutyCycle
            // 
            this.meterDutyCycle.Location = new System.Drawing.Point(479, 92);
            this.meterDutyCycle.Name = "meterDutyCycle";
            this.meterDutyCycle.Size = new System.Drawing.Size(107, 76);
            this.meterDutyCycle.TabIndex = 113;
            this.meterDutyCycle.Title = "Duty Cycle";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new System.Drawing.Point(135, 92);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 90);
            this.switchStartStop.TabIndex = 112;
            this.switchStartStop.Title = "Start / Stop";
            // 
            // meterNRefLimited
            // 
            this.meterNRefLimited.Location = new System.Drawing.Point(366, 92);
            this.meterNRefLimited.Name = "meterNRefLimited";
            this.meterNRefLimited.Size = new System.Drawing.Size(107, 76);
            this.meterNRefLimited.TabIndex = 72;
            this.meterNRefLimited.Title = "nRef Limited";
            // 
            // knobSpeed
            // 
            this.knobSpeed.AutoSize = true;
            this.knobSpeed.Location = new System.Drawing.Point(6, 19);
            this.knobSpeed.Name = "knobSpeed";
            this.knobSpeed.Size = new System.Drawing.Size(123, 246);
            this.knobSpeed.TabIndex = 68;
            this.knobSpeed.Title = "Speed";
            // 
            // FourQuadrantDcMotorWhitoutI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxChopper);
            this.Name = "FourQuadrantDcMotorWhitoutI";
            this.Size = new System.Drawing.Size(599, 279);
            this.groupBoxChopper.ResumeLayout(false);
            this.groupBoxChopper.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
