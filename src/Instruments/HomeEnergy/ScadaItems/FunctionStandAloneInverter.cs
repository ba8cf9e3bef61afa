/*
 * Shows the stand-alone inverter in one resizable group box. It holds duty-cycle, DC bus voltage
 * and battery voltage meters, an overload LED and a start/stop switch. Construction builds the
 * layout and then overwrites the designer titles with translated strings. Connect binds each
 * control to the home-energy OPC instrument of the owning computer. The group box caption is
 * exposed as Title.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Instruments.HomeEnergy.Functions;
using ScadaApplication.Resources.Translation;
using System.ComponentModel;

namespace ScadaApplication.Instruments.HomeEnergy.ScadaItems
{
    public class FunctionStandAloneInverter : ScadaItem
    {
        private OpcInstHomeEnergy opcHomeEnergy;
        private IContainer components;
        private ResizableGroupBox groupBoxHomeEnergy;
        private ScadaMeter meterBatteryVoltage;
        private ScadaSwitch switchStartStop;
        private ScadaLed ledOverload;
        private ScadaMeter meterDcBusVoltage;
        private ScadaMeter meterDutyCycle;


        public FunctionStandAloneInverter()
        {
            // Runs before InitializeControls because that method sets titles on the controls
            // created here.
            InitializeComponent();
            InitializeControls();
        }


        /// <summary>
        /// Computer and its Connection must already be set. Each call fetches opcHomeEnergy again
        /// and rebinds all five controls.
        /// </summary>
        public override void Connect()
        {
            opcHomeEnergy = computer.Connection.OpcApp.HomeEnergy;
            meterDutyCycle.SetOpcBinding(opcHomeEnergy.DutyCycleMeter);
            meterDcBusVoltage.SetOpcBinding(opcHomeEnergy.DcBusVoltageMeter);
            meterBatteryVoltage.SetOpcBinding(opcHomeEnergy.BatteryVoltageMeter);
            ledOverload.SetOpcBinding(opcHomeEnergy.OverloadLed);
            switchStartStop.SetOpcBinding(opcHomeEnergy.StartStopToggle);
        }


        public override void InitializeControls()
        {
            // Set ahead of base.InitializeControls, so that call sees this item's function type.
            function = LVEmsHomeEnergy.FunctionType.StandAloneInverter;
            base.InitializeControls();

            meterDutyCycle.Title = Strings.DutyCycle;
            meterDcBusVoltage.Title = Strings.DCBusVoltage;
            meterBatteryVoltage.Title = Strings.BatteryVoltage;
            ledOverload.Title = Strings.Overload;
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
        /// The three meters step 113 px along y=33: 124, 237, 350. The last ends at 457, inside the
        /// 460-wide box. The overload LED sits under the switch.
        /// </summary>
        private void InitializeComponent()
        {
            groupBoxHomeEnergy = new Controls.ResizableGroupBox();
            meterBatteryVoltage = new Controls.ScadaMeter();
            switchStartStop = new Controls.ScadaSwitch();
            ledOverload = new Controls.ScadaLed();
            meterDcBusVoltage = new Controls.ScadaMeter();
            meterDutyCycle = new Controls.ScadaMeter();
            groupBoxHomeEnergy.SuspendLayout();
            SuspendLayout();
            groupBoxHomeEnergy.Controls.Add(meterBatteryVoltage);
            groupBoxHomeEnergy.Controls.Add(switchStartStop);
            groupBoxHomeEnergy.Controls.Add(ledOverload);
            groupBoxHomeEnergy.Controls.Add(meterDcBusVoltage);
            groupBoxHomeEnergy.Controls.Add(meterDutyCycle);
            groupBoxHomeEnergy.Location = new System.Drawing.Point(3, 3);
            groupBoxHomeEnergy.Name = "groupBoxHomeEnergy";
            groupBoxHomeEnergy.Size = new System.Drawing.Size(460, 178);
            groupBoxHomeEnergy.TabIndex = 2;
            groupBoxHomeEnergy.TabStop = false;
            groupBoxHomeEnergy.Text = "Stand Alone Inverter";
            meterBatteryVoltage.Location = new System.Drawing.Point(350, 33);
            meterBatteryVoltage.Name = "meterBatteryVoltage";
            meterBatteryVoltage.Size = new System.Drawing.Size(107, 76);
            meterBatteryVoltage.TabIndex = 112;
            meterBatteryVoltage.Title = "Battery Voltage";
            switchStartStop.Location = new System.Drawing.Point(6, 19);
            switchStartStop.Name = "switchStartStop";
            switchStartStop.Size = new System.Drawing.Size(112, 90);
            switchStartStop.TabIndex = 111;
            switchStartStop.Title = "Start / Stop";
            ledOverload.Location = new System.Drawing.Point(29, 115);
            ledOverload.Name = "ledOverload";
            ledOverload.Size = new System.Drawing.Size(65, 61);
            ledOverload.TabIndex = 109;
            ledOverload.Title = "Overload";
            meterDcBusVoltage.Location = new System.Drawing.Point(237, 33);
            meterDcBusVoltage.Name = "meterDcBusVoltage";
            meterDcBusVoltage.Size = new System.Drawing.Size(107, 76);
            meterDcBusVoltage.TabIndex = 96;
            meterDcBusVoltage.Title = "DC Bus Voltage";
            meterDutyCycle.Location = new System.Drawing.Point(124, 33);
            meterDutyCycle.Name = "meterDutyCycle";
            meterDutyCycle.Size = new System.Drawing.Size(107, 76);
            meterDutyCycle.TabIndex = 95;
            meterDutyCycle.Title = "Duty Cycle";
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupBoxHomeEnergy);
            Name = "StandAloneInverter";
            Size = new System.Drawing.Size(469, 186);
            groupBoxHomeEnergy.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
