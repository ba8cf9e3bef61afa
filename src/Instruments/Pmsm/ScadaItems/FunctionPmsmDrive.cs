/*
 * Shows the PMSM drive function in one wide group box: frequency and speed knobs, a start/stop
 * switch, and three meters for IqRef, IqRef limited and nRef limited. The constructor creates the
 * controls and then swaps their designer titles for translated strings. Connect later looks up the
 * computer's PMSM OPC object and binds all six controls. It shares the frequency knob with the
 * inverter panel, the speed knob with the wind-turbine panel and the start/stop toggle with the
 * BLDC and inverter panels, so these panels read and write the same OPC items.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Pmsm.ScadaItems
{
    /// <summary>
    /// Scada item containing the PMSM drive function.
    /// </summary>
    public class FunctionPmsmDrive : ScadaItem
    {
        // Declare OPC items
        private OpcInstPmsm opcPmsm;

        // Designer components
        private IContainer components;
        private ScadaKnob knobFrequency;
        private ResizableGroupBox groupBoxPmsm;
        private ScadaMeter meterIqRefLimited;
        private ScadaMeter meterIqRef;
        private ScadaMeter meterNRefLimited;
        private ScadaKnob knobSpeed;
        private ScadaSwitch switchStartStop;

        /// <summary>
        /// Default PmsmDrive constructor.
        /// </summary>
        public FunctionPmsmDrive()
        {
            // The order matters: InitializeControls sets titles on controls that only exist once
            // InitializeComponent has run.
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// Connection to OPC server.
        /// </summary>
        public override void Connect()
        {
            // The computer must be assigned before Connect; until then opcPmsm is null and no
            // control has a binding.
            opcPmsm = computer.Connection.OpcApp.Pmsm;
            knobFrequency.SetOpcBinding(opcPmsm.FrequencyKnob);
            knobSpeed.SetOpcBinding(opcPmsm.SpeedKnob);
            switchStartStop.SetOpcBinding(opcPmsm.StartStopToggle);
            // The three meters are bound to their own OPC meter items.
            meterIqRef.SetOpcBinding(opcPmsm.IqRefMeter);
            meterIqRefLimited.SetOpcBinding(opcPmsm.IqRefLimitedMeter);
            meterNRefLimited.SetOpcBinding(opcPmsm.NRefLimitedMeter);
        }

        /// <summary>
        /// Initialize controls.
        /// </summary>
        public override void InitializeControls()
        {
            // Set before the base call so the base method sees the PMSM drive function type.
            function = LVEmsPmsm.FunctionType.PmsmDrive;
            base.InitializeControls();

            // Initialize knobs
            knobFrequency.Title = Strings.Frequency;
            knobSpeed.Title = Strings.Speed;
            // Only the speed knob is flagged as an integer knob; the frequency knob keeps its
            // default.
            knobSpeed.IntegerKnob = true;

            // Initialize meters
            meterIqRef.Title = Strings.IqRef;
            meterIqRefLimited.Title = Strings.IqRefLimited;
            meterNRefLimited.Title = Strings.NRefLimited;

            // Initialize switch
            switchStartStop.Title = Strings.StartStop;
        }

        /// <summary>
        /// Property to set title of group box.
        /// </summary>
        public override string Title
        {
            get
            {
                return groupBoxPmsm.Text;
            }

            set
            {
                groupBoxPmsm.Text = value;
                // Caption and base title are written together, so reading Title always returns
                // what was last set.
                base.Title = value;
            }
        }

        /// <summary>
        /// Sets ForeColor of meters and knob to the computers color.
        /// </summary>
        public override void UpdateComputerColor()
        {
            // One call on the group box applies the computer's color rather than setting it on
            // each child control.
            groupBoxPmsm.SetForeColor(computer.ComputerColor);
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
            // The base cleanup runs even when disposing is false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.knobFrequency = new ScadaKnob();
            this.groupBoxPmsm = new ResizableGroupBox();
            this.meterIqRefLimited = new ScadaMeter();
            this.meterIqRef = new ScadaMeter();
            this.meterNRefLimited = new ScadaMeter();
            this.knobSpeed = new ScadaKnob();
            this.switchStartStop = new ScadaSwitch();
            this.groupBoxPmsm.SuspendLayout();
            this.SuspendLayout();
            // 
            // knobFrequency
            // 
            this.knobFrequency.AutoSize = true;
            this.knobFrequency.Location = new Point(6, 19);
            this.knobFrequency.Name = "knobFrequency";
            this.knobFrequency.Size = new Size(121, 241);
            this.knobFrequency.TabIndex = 0;
            this.knobFrequency.Title = "Frequency (Hz)";
            // 
            // groupBoxPmsm
            // 
            this.groupBoxPmsm.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxPmsm.Controls.Add(this.meterIqRefLimited);
            this.groupBoxPmsm.Controls.Add(this.meterIqRef);
            this.groupBoxPmsm.Controls.Add(this.meterNRefLimited);
            this.groupBoxPmsm.Controls.Add(this.knobSpeed);
            this.groupBoxPmsm.Controls.Add(this.switchStartStop);
            this.groupBoxPmsm.Controls.Add(this.knobFrequency);
            this.groupBoxPmsm.Location = new Point(3, 3);
            this.groupBoxPmsm.Name = "groupBoxPmsm";
            this.groupBoxPmsm.Size = new Size(600, 265);
            this.groupBoxPmsm.TabIndex = 1;
            this.groupBoxPmsm.TabStop = false;
            this.groupBoxPmsm.Text = "PMSM Drive";
            // 
            // meterIqRefLimited
            // 
            this.meterIqRefLimited.Location = new Point(486, 133);
            this.meterIqRefLimited.Name = "meterIqRefLimited";
            this.meterIqRefLimited.Size = new Size(107, 76);
            this.meterIqRefLimited.TabIndex = 5;
            this.meterIqRefLimited.Title = "IqRef Limited";
            // 
            // meterIqRef
            // 
            this.meterIqRef.Location = new Point(373, 133);
            this.meterIqRef.Name = "meterIqRef";
            this.meterIqRef.Size = new Size(107, 76);
            this.meterIqRef.TabIndex = 4;
            this.meterIqRef.Title = "IqRef";
            // 
            // meterNRefLimited
            // 
            this.meterNRefLimited.Location = new Point(260, 133);
            this.meterNRefLimited.Name = "meterNRefLimited";
            this.meterNRefLimited.Size = new Size(107, 76);
            this.meterNRefLimited.TabIndex = 3;
            this.meterNRefLimited.Title = "nRef Limited";
            // 
            // knobSpeed
            // 
            this.knobSpeed.AutoSize = true;
            this.knobSpeed.Location = new Point(133, 19);
            this.knobSpeed.Name = "knobSpeed";
            this.knobSpeed.Size = new Size(121, 241);
            this.knobSpeed.TabIndex = 2;
            this.knobSpeed.Title = "Speed Command (r/min)";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new Point(260, 36);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new Size(112, 91);
            this.switchStartStop.TabIndex = 1;
            this.switchStartStop.Title = "Start/Stop";
            // 
            // FunctionPmsmDrive
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxPmsm);
            this.Name = "PmsmDrive";
            this.Size = new Size(606, 271);
            this.groupBoxPmsm.ResumeLayout(false);
            this.groupBoxPmsm.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
