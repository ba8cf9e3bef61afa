/*
 * Shows the dual thyristor bridge controls as one panel: two firing angle knobs and a start/stop
 * switch inside a resizable group box. The constructor lays out the children and then replaces
 * their designer titles with translated ones. Connect fetches the HVDC OPC object from the
 * computer's connection and binds each child to its matching item. The group box caption doubles
 * as the item title, and UpdateComputerColor tints that group box with the computer's color.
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
    /// The Dual Thyristor Bridge function for the HVDC instrument
    /// </summary>
    public class FunctionDualThyristorBridge : ScadaItem
    {
        private OpcInstHvdc opcHvdc;
        private System.ComponentModel.IContainer components = null;
        private ScadaApplication.Controls.ResizableGroupBox groupBoxHvdc;
        private ScadaApplication.Controls.ScadaSwitch switchStartStop;
        private Controls.ScadaKnob knobFiringAngle2;
        private Controls.ScadaKnob knobFiringAngle1;

        /// <summary>
        /// Constructor
        /// </summary>
        public FunctionDualThyristorBridge()
        {
            // InitializeComponent must come first because InitializeControls dereferences the knob
            // and switch fields it creates; in the reverse order those fields would still be null.
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// Connect the controls to the OPC items
        /// </summary>
        public override void Connect()
        {
            // The connection is read at call time, so Connect depends on computer.Connection
            // already being set.
            opcHvdc = computer.Connection.OpcApp.Hvdc;

            knobFiringAngle1.SetOpcBinding(opcHvdc.FiringAngle1Knob);
            knobFiringAngle2.SetOpcBinding(opcHvdc.FiringAngle2Knob);
            switchStartStop.SetOpcBinding(opcHvdc.StartStopSwitch);
        }

        /// <summary>
        /// Initialize the controls
        /// </summary>
        public override void InitializeControls()
        {
            // The function type is assigned before the base call, so it is already set whenever
            // the base version runs.
            function = LVEmsHvdc.FunctionType.DualThyristorBridge;

            base.InitializeControls();

            // These translated titles overwrite the English titles the designer code set.
            knobFiringAngle1.Title = Strings.FiringAngle1;
            knobFiringAngle2.Title = Strings.FiringAngle2;
            switchStartStop.Title = Strings.StartStop;
        }

        /// <summary>
        /// Instrument title
        /// </summary>
        public override string Title
        {
            get
            {
                // The title lives only in the group box text, so until a title is assigned this
                // returns the designer placeholder "groupBox1".
                return groupBoxHvdc.Text;
            }
            set
            {
                groupBoxHvdc.Text = value;
                // The base class receives the same value, keeping its title in step with the
                // caption.
                base.Title = value;
            }
        }

        /// <summary>
        /// Update the control's color function of the computer color
        /// </summary>
        public override void UpdateComputerColor()
        {
            // Only the group box's fore color is set here; the child controls are not touched by
            // this method.
            groupBoxHvdc.SetForeColor(computer.ComputerColor);
        }

        /// <summary>
        /// Designer code
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose; the base class always
            // receives the call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the children are added and resumed once at the end. The knobs
        /// sit side by side with 6-pixel gaps: the second starts at x 133 (6 + 121 + 6) and the
        /// switch at 260 (133 + 121 + 6). The group box is 381 by 263 at (3, 3) inside a 389 by 271
        /// control.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxHvdc = new ScadaApplication.Controls.ResizableGroupBox();
            this.knobFiringAngle1 = new ScadaApplication.Controls.ScadaKnob();
            this.knobFiringAngle2 = new ScadaApplication.Controls.ScadaKnob();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.groupBoxHvdc.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxHvdc
            // 
            this.groupBoxHvdc.Controls.Add(this.switchStartStop);
            this.groupBoxHvdc.Controls.Add(this.knobFiringAngle2);
            this.groupBoxHvdc.Controls.Add(this.knobFiringAngle1);
            this.groupBoxHvdc.Location = new System.Drawing.Point(3, 3);
            this.groupBoxHvdc.Name = "groupBoxHvdc";
            this.groupBoxHvdc.Size = new System.Drawing.Size(381, 263);
            this.groupBoxHvdc.TabIndex = 0;
            this.groupBoxHvdc.TabStop = false;
            this.groupBoxHvdc.Text = "groupBox1";
            // 
            // knobFiringAngle1
            // 
            this.knobFiringAngle1.AutoSize = true;
            this.knobFiringAngle1.Location = new System.Drawing.Point(6, 19);
            this.knobFiringAngle1.Name = "knobFiringAngle1";
            this.knobFiringAngle1.Size = new System.Drawing.Size(121, 241);
            this.knobFiringAngle1.TabIndex = 0;
            this.knobFiringAngle1.Title = "Bridge 1 Firing Angle";
            // 
            // knobFiringAngle2
            // 
            this.knobFiringAngle2.AutoSize = true;
            this.knobFiringAngle2.Location = new System.Drawing.Point(133, 19);
            this.knobFiringAngle2.Name = "knobFiringAngle2";
            this.knobFiringAngle2.Size = new System.Drawing.Size(121, 241);
            this.knobFiringAngle2.TabIndex = 1;
            this.knobFiringAngle2.Title = "Bridge 2 Firing Angle";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new System.Drawing.Point(260, 88);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 91);
            this.switchStartStop.TabIndex = 2;
            this.switchStartStop.Title = "Start/Stop";
            // 
            // DualThyristorBridge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxHvdc);
            this.Name = "DualThyristorBridge";
            this.Size = new System.Drawing.Size(389, 271);
            this.groupBoxHvdc.ResumeLayout(false);
            this.groupBoxHvdc.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
