/*
 * Shows the grid-tied inverter controls together in one resizable group box: two current knobs, a
 * duty-cycle meter, a DC bus voltage meter and a start/stop switch. Construction first lays out
 * the controls and then overwrites their designer titles with translated strings. Connect later
 * binds each control to its point on the home-energy OPC instrument taken from the owning
 * computer. The group box caption serves as the item's Title.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Instruments.HomeEnergy.Functions;
using ScadaApplication.Resources.Translation;
using System.ComponentModel;

namespace ScadaApplication.Instruments.HomeEnergy.ScadaItems
{
    public class FunctionGridTiedInverter : ScadaItem
    {
        private OpcInstHomeEnergy opcHomeEnergy;
        private IContainer components;
        private ResizableGroupBox groupBoxHomeEnergy;
        private ScadaSwitch switchStartStop;
        private ScadaMeter meterDcBusVoltage;
        private ScadaMeter meterDutyCycle;
        private ScadaKnob knobReactiveCurrent;
        private ScadaKnob knobActiveCurrent;


        /// <summary>
        /// InitializeComponent must run first, because InitializeControls writes titles onto the
        /// controls that it creates.
        /// </summary>
        public FunctionGridTiedInverter()
        {
            InitializeComponent();
            InitializeControls();
        }


        /// <summary>
        /// Computer and its Connection must already be set, or the first line throws. Each of the
        /// five controls receives one binding.
        /// </summary>
        public override void Connect()
        {
            opcHomeEnergy = computer.Connection.OpcApp.HomeEnergy;
            knobActiveCurrent.SetOpcBinding(opcHomeEnergy.ActiveCurrentKnob);
            knobReactiveCurrent.SetOpcBinding(opcHomeEnergy.ReactiveCurrentKnob);
            meterDutyCycle.SetOpcBinding(opcHomeEnergy.DutyCycleMeter);
            meterDcBusVoltage.SetOpcBinding(opcHomeEnergy.DcBusVoltageMeter);
            switchStartStop.SetOpcBinding(opcHomeEnergy.StartStopToggle);
        }


        public override void InitializeControls()
        {
            // Assigned before base.InitializeControls, so that call already sees this item's
            // function type.
            function = LVEmsHomeEnergy.FunctionType.GridTiedInverter;
            base.InitializeControls();

            knobActiveCurrent.Title = Strings.ActiveCurrent;
            knobReactiveCurrent.Title = Strings.ReactiveCurrent;
            meterDutyCycle.Title = Strings.DutyCycle;
            meterDcBusVoltage.Title = Strings.DCBusVoltage;
            switchStartStop.Title = Strings.StartStop;
        }


        public override string Title
        {
            get
            {
                return groupBoxHomeEnergy.Text;
            }
            set
            {
                groupBoxHomeEnergy.Text = value;
                base.Title = value;
            }
        }


        public override void UpdateComputerColor()
        {
            groupBoxHomeEnergy.SetForeColor(computer.ComputerColor);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Lays the controls out left to right with 6 px gaps. The knobs sit at x=6 and x=135
        /// (6+123+6), the switch at 264, and the meters at 382 and 495. The last meter ends at
        /// 495+107=602, inside the 604-wide group box.
        /// </summary>
        private void InitializeComponent()
        {
            groupBoxHomeEnergy = new Controls.ResizableGroupBox();
            knobReactiveCurrent = new Controls.ScadaKnob();
            knobActiveCurrent = new Controls.ScadaKnob();
            switchStartStop = new Controls.ScadaSwitch();
            meterDcBusVoltage = new Controls.ScadaMeter();
            meterDutyCycle = new Controls.ScadaMeter();
            groupBoxHomeEnergy.SuspendLayout();
            SuspendLayout();
            groupBoxHomeEnergy.Controls.Add(knobReactiveCurrent);
            groupBoxHomeEnergy.Controls.Add(knobActiveCurrent);
            groupBoxHomeEnergy.Controls.Add(switchStartStop);
            groupBoxHomeEnergy.Controls.Add(meterDcBusVoltage);
            groupBoxHomeEnergy.Controls.Add(meterDutyCycle);
            groupBoxHomeEnergy.Location = new System.Drawing.Point(3, 3);
            groupBoxHomeEnergy.Name = "groupBoxHomeEnergy";
            groupBoxHomeEnergy.Size = new System.Drawing.Size(604, 268);
            groupBoxHomeEnergy.TabIndex = 3;
            groupBoxHomeEnergy.TabStop = false;
            groupBoxHomeEnergy.Text = "Grid tied Inverter";
            knobReactiveCurrent.AutoSize = true;
            knobReactiveCurrent.Location = new System.Drawing.Point(135, 19);
            knobReactiveCurrent.Name = "knobReactiveCurrent";
            knobReactiveCurrent.Size = new System.Drawing.Size(123, 246);
            knobReactiveCurrent.TabIndex = 114;
            knobReactiveCurrent.Title = "Reactive Current";
            knobActiveCurrent.AutoSize = true;
            knobActiveCurrent.Location = new System.Drawing.Point(6, 19);
            knobActiveCurrent.Name = "knobActiveCurrent";
            knobActiveCurrent.Size = new System.Drawing.Size(123, 246);
            knobActiveCurrent.TabIndex = 113;
            knobActiveCurrent.Title = "Active Current";
            switchStartStop.Location = new System.Drawing.Point(264, 88);
            switchStartStop.Name = "switchStartStop";
            switchStartStop.Size = new System.Drawing.Size(112, 90);
            switchStartStop.TabIndex = 111;
            switchStartStop.Title = "Start / Stop";
            meterDcBusVoltage.Location = new System.Drawing.Point(495, 102);
            meterDcBusVoltage.Name = "meterDcBusVoltage";
            meterDcBusVoltage.Size = new System.Drawing.Size(107, 76);
            meterDcBusVoltage.TabIndex = 96;
            meterDcBusVoltage.Title = "DC Bus Voltage";
            meterDutyCycle.Location = new System.Drawing.Point(382, 102);
            meterDutyCycle.Name = "meterDutyCycle";
            meterDutyCycle.Size = new System.Drawing.Size(107, 76);
            meterDutyCycle.TabIndex = 95;
            meterDutyCycle.Title = "Duty Cycle";
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupBoxHomeEnergy);
            Name = "GridTiedInverter";
            Size = new System.Drawing.Size(612, 277);
            groupBoxHomeEnergy.ResumeLayout(false);
            groupBoxHomeEnergy.PerformLayout();
            ResumeLayout(false);
        }
    }
}
