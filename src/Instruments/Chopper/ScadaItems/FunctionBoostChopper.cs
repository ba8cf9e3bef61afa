/*
 * Builds the boost-chopper control panel: one resizable group box holding duty-cycle and
 * switching-frequency knobs, a duty-cycle meter and a start/stop switch. The constructor creates
 * the widgets, then InitializeControls sets the BOOST_CHOPPER function type, translated titles and
 * integer knobs. Connect later ties each widget to its signal on the chopper controller.
 */
using ScadaApplication.Controls;
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Chopper.ScadaItems
{
    public class FunctionBoostChopper : ScadaItem
    {
        // Scada Widgets
        ResizableGroupBox groupBoxChopper;
        ScadaMeter meterDutyCycle;
        ScadaSwitch switchStartStop;
        ScadaKnob knobDutyCycle;
        ScadaKnob knobSwitchingFreq;

        // Opc Bindings
        OpcInstChopperCtrl opcChopperCtrl;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor of the panel.
        /// </summary>
        public FunctionBoostChopper()
        {
            // InitializeComponent must run first: InitializeControls sets properties on the widget
            // fields that InitializeComponent creates, and those fields are still null before it
            // runs.
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// Binds the OPC objects of the panel to the server.
        /// </summary>
        public override void Connect()
        {
            // The controller object is read through the inherited computer's connection, so
            // Connect only works once that connection exists. The duty cycle gets two separate
            // bindings: DutyCycleKnob for the knob and DutyCycleMeter for the meter.
            opcChopperCtrl = computer.Connection.OpcApp.ChopperCtrl;
            knobDutyCycle.SetOpcBinding(opcChopperCtrl.DutyCycleKnob);
            knobSwitchingFreq.SetOpcBinding(opcChopperCtrl.SwitchingFreqKnob);
            meterDutyCycle.SetOpcBinding(opcChopperCtrl.DutyCycleMeter);
            switchStartStop.SetOpcBinding(opcChopperCtrl.StartStopToggle);
        }

        /// <summary>
        /// Initializes items within panel.
        /// </summary>
        public override void InitializeControls()
        {
            // Assigned before the base call, so anything the base method does with it already sees
            // BOOST_CHOPPER.
            function = LVEmsChopper.FunctionType.BOOST_CHOPPER;

            base.InitializeControls();

            // These translated titles overwrite the literal titles set by InitializeComponent,
            // because this method runs after it.
            knobDutyCycle.Title = ScadaApplication.Resources.Translation.Strings.DutyCycle;
            knobDutyCycle.IntegerKnob = true;

            knobSwitchingFreq.Title = ScadaApplication.Resources.Translation.Strings.SwitchingFreq;
            knobSwitchingFreq.IntegerKnob = true;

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
                // The title lives in the group box caption, so before any set it returns the
                // designer text "Chopper/Inverter Control".
                return groupBoxChopper.Text;
            }
            set
            {
                groupBoxChopper.Text = value;
                // Writing both keeps the visible caption and the base title in step.
                base.Title = value;
            }
        }

        /// <summary>
        /// Updates the computer color of the surrounding box of the panel in
        /// the interface.
        /// </summary>
        public override void UpdateComputerColor()
        {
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
            // base.Dispose runs whether or not components were released here.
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
            this.knobDutyCycle = new ScadaApplication.Controls.ScadaKnob();
            this.knobSwitchingFreq = new ScadaApplication.Controls.ScadaKnob();
            this.groupBoxChopper.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxChopper
            // 
            this.groupBoxChopper.Controls.Add(this.meterDutyCycle);
            this.groupBoxChopper.Controls.Add(this.switchStartStop);
            this.groupBoxChopper.Controls.Add(this.knobDutyCycle);
            this.groupBoxChopper.Controls.Add(this.knobSwitchingFreq);
            this.groupBoxChopper.Location = new System.Drawing.Point(0, 0);
            this.groupBoxChopper.Name = "groupBoxChopper";
            this.groupBoxChopper.Size = new System.Drawing.Size(490, 268);
            this.groupBoxChopper.TabIndex = 1;
            this.groupBoxChopper.TabStop = false;
            this.groupBoxChopper.Text = "Chopper/Inverter Control";
            // 
            // meterDutyCycle
            // 
            this.meterDutyCycle.Location = new System.Drawing.Point(380, 93);
            this.meterDutyCycle.Name = "meterDutyCycle";
            this.meterDutyCycle.Size = new System.Drawing.Size(107, 76);
            this.meterDutyCycle.TabIndex = 113;
            this.meterDutyCycle.Title = "Duty Cycle";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new System.Drawing.Point(262, 93);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 90);
            this.switchStartStop.TabIndex = 112;
            this.switchStartStop.Title = "Start / Stop";
            // 
            // knobDutyCycle
            // 
            this.knobDutyCycle.AutoSize = true;
            this.knobDutyCycle.Location = new System.Drawing.Point(6, 19);
            this.knobDutyCycle.Name = "knobDutyCycle";
            this.knobDutyCycle.Size = new System.Drawing.Size(121, 241);
            this.knobDutyCycle.TabIndex = 64;
            this.knobDutyCycle.Title = "Duty Cycle";
            // 
            // knobSwitchingFreq
            // 
            this.knobSwitchingFreq.AutoSize = true;
            this.knobSwitchingFreq.Location = new System.Drawing.Point(133, 19);
            this.knobSwitchingFreq.Name = "knobSwitchingFreq";
            this.knobSwitchingFreq.Size = new System.Drawing.Size(123, 246);
            this.knobSwitchingFreq.TabIndex = 63;
            this.knobSwitchingFreq.Title = "Switching Freq";
            // 
            // BoostChopper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxChopper);
            this.Name = "BoostChopper";
            this.Size = new System.Drawing.Size(497, 274);
            this.groupBoxChopper.ResumeLayout(false);
            this.groupBoxChopper.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
