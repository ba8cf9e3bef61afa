/*
 * Shows the monopolar controls as one panel: two current command knobs, two alpha meters and a
 * start/stop switch inside a resizable group box. The constructor builds the layout and then
 * applies translated titles. Connect takes the HVDC OPC object from the computer's connection and
 * binds each of the five children to its matching item. The group box text serves as the item
 * title, and UpdateComputerColor tints the group box with the computer's color.
 */
using OpcUtil;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Hvdc.ScadaItems
{
    /// <summary>
    /// The Monopolar function for the HVDC instrument
    /// </summary>
    public class FunctionMonopolar : ScadaItem
    {
        private OpcInstHvdc opcHvdc;
        private System.ComponentModel.IContainer components = null;
        private ResizableGroupBox groupBoxHvdc;
        private ScadaMeter meterAlpha2;
        private ScadaMeter meterAlpha1;
        private ScadaSwitch switchStartStop;
        private ScadaKnob knobCommand2;
        private ScadaKnob knobCommand1;

        /// <summary>
        /// Constructor
        /// </summary>
        public FunctionMonopolar()
        {
            // InitializeControls assigns titles to the knob, meter and switch fields, so the
            // designer code that creates them must run first.
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// Connect the controls to the OPC items
        /// </summary>
        public override void Connect()
        {
            // The HVDC object is read through computer.Connection at call time, so the connection
            // must already exist.
            opcHvdc = computer.Connection.OpcApp.Hvdc;

            knobCommand1.SetOpcBinding(opcHvdc.Command1Knob);
            knobCommand2.SetOpcBinding(opcHvdc.Command2Knob);
            // The meters are bound the same way as the knobs and switch, each to its own OPC item.
            meterAlpha1.SetOpcBinding(opcHvdc.Alpha1Meter);
            meterAlpha2.SetOpcBinding(opcHvdc.Alpha2Meter);
            switchStartStop.SetOpcBinding(opcHvdc.StartStopSwitch);
        }

        /// <summary>
        /// Initialize the controls
        /// </summary>
        public override void InitializeControls()
        {
            // The function type is set ahead of the base call, so it is already in place when the
            // base version runs.
            function = LVEmsHvdc.FunctionType.Monopolar;

            base.InitializeControls();

            // Translated titles replace the English titles hard-coded by the designer code.
            knobCommand1.Title = Strings.Command1;
            knobCommand2.Title = Strings.Command2;
            meterAlpha1.Title = Strings.Alpha1;
            meterAlpha2.Title = Strings.Alpha2;
            switchStartStop.Title = Strings.StartStop;
        }

        /// <summary>
        /// Instrument title
        /// </summary>
        public override string Title
        {
            get
            {
                // Before any title is set, this returns the designer placeholder "groupBox1".
                return groupBoxHvdc.Text;
            }
            set
            {
                groupBoxHvdc.Text = value;
                // Passing the value on keeps the base class title equal to the group box caption.
                base.Title = value;
            }
        }

        /// <summary>
        /// Update the control's color function of the computer color
        /// </summary>
        public override void UpdateComputerColor()
        {
            // Only the group box's fore color follows the computer color here.
            groupBoxHvdc.SetForeColor(computer.ComputerColor);
        }

        /// <summary>
        /// Designer code
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed resources in the container are released only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the five children are added, then resumed once. Controls run
        /// left to right with 6-pixel gaps: the knobs at x 6 and 133, the switch at 260 ending at
        /// 372, and the meters at 378 (372 + 6) and 491 (378 + 107 + 6). The last meter ends at
        /// 598, inside the 605-wide group box, which sits in a 611 by 271 control.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxHvdc = new ScadaApplication.Controls.ResizableGroupBox();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.knobCommand2 = new ScadaApplication.Controls.ScadaKnob();
            this.knobCommand1 = new ScadaApplication.Controls.ScadaKnob();
            this.meterAlpha1 = new ScadaApplication.Controls.ScadaMeter();
            this.meterAlpha2 = new ScadaApplication.Controls.ScadaMeter();
            this.groupBoxHvdc.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxHvdc
            // 
            this.groupBoxHvdc.Controls.Add(this.meterAlpha2);
            this.groupBoxHvdc.Controls.Add(this.meterAlpha1);
            this.groupBoxHvdc.Controls.Add(this.switchStartStop);
            this.groupBoxHvdc.Controls.Add(this.knobCommand2);
            this.groupBoxHvdc.Controls.Add(this.knobCommand1);
            this.groupBoxHvdc.Location = new System.Drawing.Point(3, 3);
            this.groupBoxHvdc.Name = "groupBoxHvdc";
            this.groupBoxHvdc.Size = new System.Drawing.Size(605, 263);
            this.groupBoxHvdc.TabIndex = 1;
            this.groupBoxHvdc.TabStop = false;
            this.groupBoxHvdc.Text = "groupBox1";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new System.Drawing.Point(260, 88);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 91);
            this.switchStartStop.TabIndex = 2;
            this.switchStartStop.Title = "Start/Stop";
            // 
            // knobCommand2
            // 
            this.knobCommand2.AutoSize = true;
            this.knobCommand2.Location = new System.Drawing.Point(133, 19);
            this.knobCommand2.Name = "knobCommand2";
            this.knobCommand2.Size = new System.Drawing.Size(121, 241);
            this.knobCommand2.TabIndex = 1;
            this.knobCommand2.Title = "Bridge 2 Current Command";
            // 
            // knobCommand1
            // 
            this.knobCommand1.AutoSize = true;
            this.knobCommand1.Location = new System.Drawing.Point(6, 19);
            this.knobCommand1.Name = "knobCommand1";
            this.knobCommand1.Size = new System.Drawing.Size(121, 241);
            this.knobCommand1.TabIndex = 0;
            this.knobCommand1.Title = "Bridge 1 Current Command";
            // 
            // meterAlpha1
            // 
            this.meterAlpha1.Location = new System.Drawing.Point(378, 88);
            this.meterAlpha1.Name = "meterAlpha1";
            this.meterAlpha1.Size = new System.Drawing.Size(107, 76);
            this.meterAlpha1.TabIndex = 3;
            this.meterAlpha1.Title = "Bridge-1 α";
            // 
            // meterAlpha2
            // 
            this.meterAlpha2.Location = new System.Drawing.Point(491, 88);
            this.meterAlpha2.Name = "meterAlpha2";
            this.meterAlpha2.Size = new System.Drawing.Size(107, 76);
            this.meterAlpha2.TabIndex = 2;
            this.meterAlpha2.Title = "Bridge-2 α";
            // 
            // Monopolar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxHvdc);
            this.Name = "Monopolar";
            this.Size = new System.Drawing.Size(611, 271);
            this.groupBoxHvdc.ResumeLayout(false);
            this.groupBoxHvdc.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
