/*
 * Shows the chopper controls for the insulated DC-to-DC converter function: a duty cycle knob and
 * a start/stop switch. The constructor builds the two controls and then sets the function type and
 * the translated titles. Connect binds them to DutyCycleKnob and StartStopToggle on the chopper
 * control object from the computer's OPC connection, so computer must be set first.
 */
using OpcUtil.LVDacEms;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Chopper.ScadaItems
{
    public class FunctionInsulatedDcToDcConverter : ScadaItem
    {
        private System.ComponentModel.IContainer components = null;

        private ScadaApplication.Controls.ResizableGroupBox groupBoxChopper;
        private ScadaApplication.Controls.ScadaSwitch switchStartStop;
        private ScadaApplication.Controls.ScadaKnob knobDutyCycle;

        /// <summary>
        /// Stays null until Connect assigns it.
        /// </summary>
        private OpcInstChopperCtrl opcChopperCtrl = null;

        public FunctionInsulatedDcToDcConverter()
        {
            // InitializeComponent creates the knob and switch that InitializeControls then
            // configures.
            InitializeComponent();

            InitializeControls();
        }

        public override void Connect()
        {
            // Gets instrument data
            opcChopperCtrl = computer.Connection.OpcApp.ChopperCtrl;

            // Sets binding here.
            knobDutyCycle.SetOpcBinding(opcChopperCtrl.DutyCycleKnob);
            switchStartStop.SetOpcBinding(opcChopperCtrl.StartStopToggle);
        }

        public override void InitializeControls()
        {
            // Sets specific items
            function = LabVolt.LVDacEms.LVEmsCommon.LVEmsChopper.FunctionType.INSULATED_DC_DC_CONVERTER;

            // Then calls base InitializeControls();
            base.InitializeControls();

            knobDutyCycle.Title = ScadaApplication.Resources.Translation.Strings.DutyCycle;
            // Turns the duty cycle knob into an integer knob.
            knobDutyCycle.IntegerKnob = true;

            switchStartStop.Title = ScadaApplication.Resources.Translation.Strings.StartStop;
        }

        /// <summary>
        /// The getter returns the group box caption, and the setter also passes the value to the
        /// base.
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
        /// The knob sits at x = 9 and the switch to its right at x = 138, inside a group box 263 px
        /// wide.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxChopper = new ScadaApplication.Controls.ResizableGroupBox();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.knobDutyCycle = new ScadaApplication.Controls.ScadaKnob();
            this.groupBoxChopper.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxChopper
            // 
            this.groupBoxChopper.Controls.Add(this.switchStartStop);
            this.groupBoxChopper.Controls.Add(this.knobDutyCycle);
            this.groupBoxChopper.Location = new System.Drawing.Point(3, 3);
            this.groupBoxChopper.Name = "groupBoxChopper";
            this.groupBoxChopper.Size = new System.Drawing.Size(263, 269);
            this.groupBoxChopper.TabIndex = 1;
            this.groupBoxChopper.TabStop = false;
            this.groupBoxChopper.Text = "Chopper/Inverter Control";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new System.Drawing.Point(138, 89);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 90);
            this.switchStartStop.TabIndex = 112;
            this.switchStartStop.Title = "Start / Stop";
            // 
            // knobDutyCycle
            // 
            this.knobDutyCycle.AutoSize = true;
            this.knobDutyCycle.Location = new System.Drawing.Point(9, 20);
            this.knobDutyCycle.Name = "knobDutyCycle";
            this.knobDutyCycle.Size = new System.Drawing.Size(123, 246);
            this.knobDutyCycle.TabIndex = 64;
            this.knobDutyCycle.Title = "Duty Cycle";
            // 
            // InsulatedDcToDcConverter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxChopper);
            this.Name = "InsulatedDcToDcConverter";
            this.Size = new System.Drawing.Size(273, 279);
            this.groupBoxChopper.ResumeLayout(false);
            this.groupBoxChopper.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
