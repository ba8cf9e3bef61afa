using ScadaApplication.Controls;
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Chopper.ScadaItems
{
    /// <summary>
    /// Panel for boost chopper feedback mode. A command knob replaces the duty-cycle and
    /// switching-frequency knobs, while the meter still shows duty cycle.
    /// </summary>
    public class FunctionBoostChopperFeedback : ScadaItem
    {
        // Scada Widgets
        ResizableGroupBox groupBoxChopper;
        ScadaMeter meterDutyCycle;
        ScadaSwitch switchStartStop;
        ScadaKnob knobCommand;

        // Opc Bindings
        OpcInstChopperCtrl opcChopperCtrl;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor of the panel.
        /// </summary>
        public FunctionBoostChopperFeedback()
        {
            // InitializeControls uses the widgets, so it must follow InitializeComponent, which
            // creates them.
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// Binds the OPC objects of the panel to the server.
        /// </summary>
        public override void Connect()
        {
            // The cast throws InvalidCastException unless the OPC application is a DataApp.
            // computer must be assigned before Connect.
            opcChopperCtrl = computer.Connection.OpcApp.ChopperCtrl;
            // This is the same CommandKnob signal the standalone KnobCommand binds to, so both set
            // one server value.
            knobCommand.SetOpcBinding(opcChopperCtrl.CommandKnob);
            meterDutyCycle.SetOpcBinding(opcChopperCtrl.DutyCycleMeter);
            switchStartStop.SetOpcBinding(opcChopperCtrl.StartStopToggle);
        }

        /// <summary>
        /// Initializes items within panel.
        /// </summary>
        public override void InitializeControls()
        {
            // The mode type is assigned before the base call, so it is already in place when
            // base.InitializeControls runs.
            function = LVEmsChopper.FunctionType.BOOST_CHOPPER_FEEDBACK;

            // Titles set after this call are the ones that remain.
            base.InitializeControls();

            knobCommand.Title = ScadaApplication.Resources.Translation.Strings.Command;
            knobCommand.IntegerKnob = true;

            meterDutyCycle.Title = ScadaApplication.Resources.Translation.Strings.DutyCycle;

            switchStartStop.Title = ScadaApplication.Resources.Translation.Strings.StartStop;
        }

        /// <summary>
        /// Gets or sets the title of the widget. 
        /// This title may or not be displayed depending of the widget, you can modify it as well.
        /// </summary>
        public override string Title
        {
            get
            {
                // Until Title is set, this returns the caption the designer gave the group box.
                return groupBoxChopper.Text;
            }
            set
            {
                // The group box caption and the base title are kept equal, so the getter returns
                // the last value set.
                groupBoxChopper.Text = value;
                base.Title = value;
            }
        }

        /// <summary>
        /// Updates the computer color of the surrounding box of the panel in
        /// the interface.
        /// </summary>
        public override void UpdateComputerColor()
        {
            // Only the group box border takes the computer color. computer must be assigned before
            // this runs.
            groupBoxChopper.SetForeColor(computer.ComputerColor);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxChopper = new ScadaApplication.Controls.ResizableGroupBox();
            this.meterDutyCycle = new ScadaApplication.Controls.ScadaMeter();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.knobCommand = new ScadaApplication.Controls.ScadaKnob();
            this.groupBoxChopper.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxChopper
            // 
            this.groupBoxChopper.Controls.Add(this.meterDutyCycle);
            this.groupBoxChopper.Controls.Add(this.switchStartStop);
            this.groupBoxChopper.Controls.Add(this.knobCommand);
            this.groupBoxChopper.Location = new System.Drawing.Point(3, 3);
            this.groupBoxChopper.Name = "groupBoxChopper";
            this.groupBoxChopper.Size = new System.Drawing.Size(363, 269);
            this.groupBoxChopper.TabIndex = 1;
            this.groupBoxChopper.TabStop = false;
            this.groupBoxChopper.Text = "Chopper/Inverter Control";
            // 
            // meterDutyCycle
            // 
            this.meterDutyCycle.Location = new System.Drawing.Point(253, 91);
            this.meterDutyCycle.Name = "meterDutyCycle";
            this.meterDutyCycle.Size = new System.Drawing.Size(107, 76);
            this.meterDutyCycle.TabIndex = 113;
            this.meterDutyCycle.Title = "Duty Cycle";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new System.Drawing.Point(135, 91);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 90);
            this.switchStartStop.TabIndex = 112;
            this.switchStartStop.Title = "Start / Stop";
            // 
            // knobCommand
            // 
            this.knobCommand.AutoSize = true;
            this.knobCommand.Location = new System.Drawing.Point(6, 19);
            this.knobCommand.Name = "knobCommand";
            this.knobCommand.Size = new System.Drawing.Size(123, 246);
            this.knobCommand.TabIndex = 65;
            this.knobCommand.Title = "Command";
            // 
            // BoostChopperFeedback
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxChopper);
            this.Name = "BoostChopperFeedback";
            this.Size = new System.Drawing.Size(373, 279);
            this.groupBoxChopper.ResumeLayout(false);
            this.groupBoxChopper.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
