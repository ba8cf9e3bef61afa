/*
 * Shows the wind turbine with PMSG function: a speed knob, separate start/stop switches for the
 * generator and grid sides, and meters for DC bus voltage, active and reactive power. The
 * constructor creates and lays out the controls, then replaces the designer titles with translated
 * strings. Connect later binds all six controls to the computer's PMSM OPC object, sharing the
 * speed knob item with the PMSM drive panel.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Pmsm.ScadaItems
{
    /// <summary>
    /// Scada item containing the wind turbine with PMSG function.
    /// </summary>
    public class FunctionWindTurbinePmsg : ScadaItem
    {
        // Declare OPC items
        private OpcInstPmsm opcPmsm;

        // Designer components
        private IContainer components;
        private ResizableGroupBox groupBoxWindTurbine;
        private ScadaMeter meterDCBusVoltage;
        private ScadaKnob knobSpeed;
        private ScadaSwitch switchStartStopGridSide;
        private ScadaSwitch switchStartStopGenSide;
        private ScadaMeter meterReactivePower;
        private ScadaMeter meterActivePower;

        /// <summary>
        /// Default WindTurbinePmsg constructor.
        /// </summary>
        public FunctionWindTurbinePmsg()
        {
            // InitializeComponent must come first; InitializeControls then overrides several
            // designer settings on the controls it created.
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// Connection to OPC server.
        /// </summary>
        public override void Connect()
        {
            // The computer must be set before Connect; no control is bound until this runs.
            opcPmsm = computer.Connection.OpcApp.Pmsm;
            knobSpeed.SetOpcBinding(opcPmsm.SpeedKnob);
            meterDCBusVoltage.SetOpcBinding(opcPmsm.DcBusVoltageMeter);
            meterActivePower.SetOpcBinding(opcPmsm.ActivePowerMeter);
            meterReactivePower.SetOpcBinding(opcPmsm.ReactivePowerMeter);
            // Each side has its own toggle item, so the generator and grid sides start and stop
            // independently.
            switchStartStopGenSide.SetOpcBinding(opcPmsm.StartStopGenSideToggle);
            switchStartStopGridSide.SetOpcBinding(opcPmsm.StartStopGridSideToggle);
        }

        /// <summary>
        /// Initialize controls.
        /// </summary>
        public override void InitializeControls()
        {
            // The type is Pmsg, assigned before the base call so the base method sees it.
            function = LVEmsPmsm.FunctionType.Pmsg;
            base.InitializeControls();

            // Initialize knob
            knobSpeed.Title = Strings.Speed;
            // InitializeComponent sets IntegerKnob to false, but the constructor calls this method
            // afterwards, so the knob ends up true.
            knobSpeed.IntegerKnob = true;

            // Initialize meter
            meterDCBusVoltage.Title = Strings.DCBusVoltage;
            meterActivePower.Title = Strings.ActivePower;
            meterReactivePower.Title = Strings.ReactivePower;

            // Initialize switches
            switchStartStopGenSide.Title = Strings.StartStopGenSide;
            switchStartStopGridSide.Title = Strings.StartStopGridSide;
        }

        /// <summary>
        /// Property to set title of group box.
        /// </summary>
        public override string Title
        {
            get
            {
                return groupBoxWindTurbine.Text;
            }

            set
            {
                groupBoxWindTurbine.Text = value;
                // Writing both keeps the caption and the base title the same value.
                base.Title = value;
            }
        }

        /// <summary>
        /// Sets ForeColor of meter and knob to the computers color.
        /// </summary>
        public override void UpdateComputerColor()
        {
            // One call on the group box carries the computer's color instead of setting it on each
            // meter, knob and switch.
            groupBoxWindTurbine.SetForeColor(computer.ComputerColor);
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
            // The base cleanup runs whatever the value of disposing.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxWindTurbine = new ResizableGroupBox();
            this.meterDCBusVoltage = new ScadaMeter();
            this.knobSpeed = new ScadaKnob();
            this.switchStartStopGridSide = new ScadaSwitch();
            this.switchStartStopGenSide = new ScadaSwitch();
            this.meterActivePower = new ScadaMeter();
            this.meterReactivePower = new ScadaMeter();
            this.groupBoxWindTurbine.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxWindTurbine
            // 
            this.groupBoxWindTurbine.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxWindTurbine.Controls.Add(this.meterReactivePower);
            this.groupBoxWindTurbine.Controls.Add(this.meterActivePower);
            this.groupBoxWindTurbine.Controls.Add(this.meterDCBusVoltage);
            this.groupBoxWindTurbine.Controls.Add(this.knobSpeed);
            this.groupBoxWindTurbine.Controls.Add(this.switchStartStopGridSide);
            this.groupBoxWindTurbine.Controls.Add(this.switchStartStopGenSide);
            this.groupBoxWindTurbine.Location = new Point(3, 3);
            this.groupBoxWindTurbine.Name = "groupBoxWindTurbine";
            this.groupBoxWindTurbine.Size = new Size(475, 265);
            this.groupBoxWindTurbine.TabIndex = 0;
            this.groupBoxWindTurbine.TabStop = false;
            this.groupBoxWindTurbine.Text = "Wind Turbine with PMSG";
            // 
            // meterDCBusVoltage
            // 
            this.meterDCBusVoltage.ActualLocation = new Point(0, 0);
            this.meterDCBusVoltage.BooleanItem = false;
            this.meterDCBusVoltage.Computer = null;
            this.meterDCBusVoltage.Id = 659198;
            this.meterDCBusVoltage.Index = 0;
            this.meterDCBusVoltage.InitLocation = new Point(0, 0);
            this.meterDCBusVoltage.InitSize = new Size(0, 0);
            this.meterDCBusVoltage.Location = new Point(138, 116);
            this.meterDCBusVoltage.Mode = ModeEnum.Start;
            this.meterDCBusVoltage.Name = "meterDCBusVoltage";
            this.meterDCBusVoltage.Size = new Size(107, 76);
            this.meterDCBusVoltage.TabIndex = 3;
            this.meterDCBusVoltage.Title = "Meter DC Bus Voltage";
            // 
            // knobSpeed
            // 
            this.knobSpeed.ActualLocation = new Point(0, 0);
            this.knobSpeed.AutoSize = true;
            this.knobSpeed.BooleanItem = false;
            this.knobSpeed.Computer = null;
            this.knobSpeed.Id = 571993;
            this.knobSpeed.Index = 0;
            this.knobSpeed.InitLocation = new Point(0, 0);
            this.knobSpeed.InitSize = new Size(0, 0);
            this.knobSpeed.IntegerKnob = false;
            this.knobSpeed.Location = new Point(6, 19);
            this.knobSpeed.MaxAngle = 330F;
            this.knobSpeed.Mode = ModeEnum.Start;
            this.knobSpeed.Name = "knobSpeed";
            this.knobSpeed.Size = new Size(121, 241);
            this.knobSpeed.TabIndex = 2;
            this.knobSpeed.Title = "Knob Speed Command (r/min)";
            // 
            // switchStartStopGridSide
            // 
            this.switchStartStopGridSide.ActualLocation = new Point(0, 0);
            this.switchStartStopGridSide.BooleanItem = true;
            this.switchStartStopGridSide.Computer = null;
            this.switchStartStopGridSide.Id = 767177;
            this.switchStartStopGridSide.Index = 0;
            this.switchStartStopGridSide.InitLocation = new Point(0, 0);
            this.switchStartStopGridSide.InitSize = new Size(0, 0);
            this.switchStartStopGridSide.Location = new Point(251, 19);
            this.switchStartStopGridSide.Mode = ModeEnum.Start;
            this.switchStartStopGridSide.Name = "switchStartStopGridSide";
            this.switchStartStopGridSide.Size = new Size(112, 91);
            this.switchStartStopGridSide.TabIndex = 1;
            this.switchStartStopGridSide.Title = "Switch Start/Stop Grid Side";
            // 
            // switchStartStopGenSide
            // 
            this.switchStartStopGenSide.ActualLocation = new Point(0, 0);
            this.switchStartStopGenSide.BooleanItem = true;
            this.switchStartStopGenSide.Computer = null;
            this.switchStartStopGenSide.Id = 767177;
            this.switchStartStopGenSide.Index = 0;
            this.switchStartStopGenSide.InitLocation = new Point(0, 0);
            this.switchStartStopGenSide.InitSize = new Size(0, 0);
            this.switchStartStopGenSide.Location = new Point(133, 19);
            this.switchStartStopGenSide.Mode = ModeEnum.Start;
            this.switchStartStopGenSide.Name = "switchStartStopGenSide";
            this.switchStartStopGenSide.Size = new Size(112, 91);
            this.switchStartStopGenSide.TabIndex = 0;
            this.switchStartStopGenSide.Title = "Switch Start/Stop Gen. Side";
            // 
            // meterActivePower
            // 
            this.meterActivePower.ActualLocation = new Point(0, 0);
            this.meterActivePower.BooleanItem = false;
            this.meterActivePower.Computer = null;
            this.meterActivePower.Id = 659198;
            this.meterActivePower.Index = 0;
            this.meterActivePower.InitLocation = new Point(0, 0);
            this.meterActivePower.InitSize = new Size(0, 0);
            this.meterActivePower.Location = new Point(251, 116);
            this.meterActivePower.Mode = ModeEnum.Start;
            this.meterActivePower.Name = "meterActivePower";
            this.meterActivePower.Size = new Size(107, 76);
            this.meterActivePower.TabIndex = 4;
            this.meterActivePower.Title = "Meter Active Power";
            // 
            // meterReactivePower
            // 
            this.meterReactivePower.ActualLocation = new Point(0, 0);
            this.meterReactivePower.BooleanItem = false;
            this.meterReactivePower.Computer = null;
            this.meterReactivePower.Id = 659198;
            this.meterReactivePower.Index = 0;
            this.meterReactivePower.InitLocation = new Point(0, 0);
            this.meterReactivePower.InitSize = new Size(0, 0);
            this.meterReactivePower.Location = new Point(364, 116);
            this.meterReactivePower.Mode = ModeEnum.Start;
            this.meterReactivePower.Name = "meterReactivePower";
            this.meterReactivePower.Size = new Size(107, 76);
            this.meterReactivePower.TabIndex = 5;
            this.meterReactivePower.Title = "Meter Reactive Power";
            // 
            // FunctionWindTurbinePmsg
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxWindTurbine);
            this.Name = "FunctionWindTurbinePmsg";
            this.Size = new Size(481, 271);
            this.groupBoxWindTurbine.ResumeLayout(false);
            this.groupBoxWindTurbine.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
