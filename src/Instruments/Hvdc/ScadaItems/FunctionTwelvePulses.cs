/*
 * Shows the twelve pulses controls as one panel: a single firing angle knob and a start/stop
 * switch inside a resizable group box. The constructor lays out both children and then sets
 * translated titles. Connect fetches the HVDC OPC object through the computer's connection and
 * binds the knob and the switch to their items. The group box caption is the item title, and
 * UpdateComputerColor colors that caption's group box with the computer's color.
 */
using OpcUtil;
using OpcUtil.LVDacEms;
using ScadaApplication.Resources.Translation;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Hvdc.ScadaItems
{
    /// <summary>
    /// The Twelve Pulses function for the HVDC instrument
    /// </summary>
    public class FunctionTwelvePulses : ScadaItem
    {
        private OpcInstHvdc opcHvdc;
        private System.ComponentModel.IContainer components = null;
        private ScadaApplication.Controls.ResizableGroupBox groupBoxHvdc;
        private ScadaApplication.Controls.ScadaSwitch switchStartStop;
        private Controls.ScadaKnob knobFiringAngle;

        /// <summary>
        /// Constructor
        /// </summary>
        public FunctionTwelvePulses()
        {
            // The designer code must run first because InitializeControls sets titles on the knob
            // and switch it creates.
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// Connect the controls to the OPC items
        /// </summary>
        public override void Connect()
        {
            // The connection is dereferenced here, so Connect needs computer.Connection set
            // beforehand.
            opcHvdc = computer.Connection.OpcApp.Hvdc;

            knobFiringAngle.SetOpcBinding(opcHvdc.FiringAngleKnob);
            switchStartStop.SetOpcBinding(opcHvdc.StartStopSwitch);
        }

        /// <summary>
        /// Initialize the controls
        /// </summary>
        public override void InitializeControls()
        {
            // The function type is stored before the base call, so it is already set whenever the
            // base version runs.
            function = LVEmsHvdc.FunctionType.TwelvePulses;

            base.InitializeControls();

            // These translated titles replace the English ones from the designer code.
            knobFiringAngle.Title = Strings.FiringAngle;
            switchStartStop.Title = Strings.StartStop;
        }

        /// <summary>
        /// Instrument title
        /// </summary>
        public override string Title
        {
            get
            {
                // The title is stored only as group box text, so before assignment this returns
                // "groupBox1".
                return groupBoxHvdc.Text;
            }
            set
            {
                groupBoxHvdc.Text = value;
                // The base class is given the same value, so both titles stay equal.
                base.Title = value;
            }
        }

        /// <summary>
        /// Update the control's color function of the computer color
        /// </summary>
        public override void UpdateComputerColor()
        {
            // Only the group box's fore color is changed by this method.
            groupBoxHvdc.SetForeColor(computer.ComputerColor);
        }

        /// <summary>
        /// Designer code
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose; the base class is always
            // called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the two children are added and resumed once. The switch starts
        /// at x 133 (6 + 121 + 6), right after the knob, and ends at 245 inside the 257-wide group
        /// box, which sits at (3, 3) in a 266 by 271 control.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxHvdc = new ScadaApplication.Controls.ResizableGroupBox();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.knobFiringAngle = new ScadaApplication.Controls.ScadaKnob();
            this.groupBoxHvdc.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxHvdc
            // 
            this.groupBoxHvdc.Controls.Add(this.switchStartStop);
            this.groupBoxHvdc.Controls.Add(this.knobFiringAngle);
            this.groupBoxHvdc.Location = new System.Drawing.Point(3, 3);
            this.groupBoxHvdc.Name = "groupBoxHvdc";
            this.groupBoxHvdc.Size = new System.Drawing.Size(257, 263);
            this.groupBoxHvdc.TabIndex = 1;
            this.groupBoxHvdc.TabStop = false;
            this.groupBoxHvdc.Text = "groupBox1";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new System.Drawing.Point(133, 89);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 91);
            this.switchStartStop.TabIndex = 2;
            this.switchStartStop.Title = "Start/Stop";
            // 
            // knobFiringAngle
            // 
            this.knobFiringAngle.AutoSize = true;
            this.knobFiringAngle.Location = new System.Drawing.Point(6, 19);
            this.knobFiringAngle.Name = "knobFiringAngle";
            this.knobFiringAngle.Size = new System.Drawing.Size(121, 241);
            this.knobFiringAngle.TabIndex = 0;
            this.knobFiringAngle.Title = "Firing Angle";
            // 
            // TwelvePulses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxHvdc);
            this.Name = "TwelvePulses";
            this.Size = new System.Drawing.Size(266, 271);
            this.groupBoxHvdc.ResumeLayout(false);
            this.groupBoxHvdc.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
