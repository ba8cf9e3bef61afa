/*
 * Combined battery panel for the three-series, three-parallel configuration: one group box holding
 * six meters and a start/stop switch. The constructor builds and lays out the controls, then
 * InitializeControls records the configuration and sets translated titles. Connect, which needs
 * computer set, takes the battery module's OPC object and binds each control to its matching
 * value. Title reads and writes the group box caption, and UpdateComputerColor tints that caption
 * with the computer's color.
 */
using System.Drawing;
using System.Windows.Forms;
using ScadaApplication.Resources.Translation;
using OpcUtil;
using OpcUtil.LVDacEms;
using LVEmsCommon = LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Battery.ScadaItems
{
    public class Function3X13S3P : ScadaItem
    {
        #region Components
        private System.ComponentModel.IContainer components;
        private ScadaApplication.Controls.ScadaSwitch switchStartStop;
        private ScadaApplication.Controls.ScadaMeter meterSoc;
        private ScadaApplication.Controls.ScadaMeter meterVoltage;
        private ScadaApplication.Controls.ScadaMeter meterCurrent;
        private ScadaApplication.Controls.ScadaMeter meterPower;
        private ScadaApplication.Controls.ScadaMeter meterEnergy;
        private ScadaApplication.Controls.ScadaMeter meterTemperature;
        private ScadaApplication.Controls.ResizableGroupBox groupBoxBattery;
        #endregion

        #region Variables
        private OpcInstBatteryModule opcBattery;
        #endregion

        public Function3X13S3P()
        {
            InitializeComponent();
            InitializeControls();
        }

        #region Class Methods
        public override void Connect()
        {
            // Every control is bound to the same module object, so all seven show one battery.
            opcBattery = computer.Connection.OpcApp.BatteryModule;

            this.meterVoltage.SetOpcBinding(opcBattery.VoltageValueMeter);
            this.meterCurrent.SetOpcBinding(opcBattery.CurrentValueMeter);
            this.meterPower.SetOpcBinding(opcBattery.PowerValueMeter);
            this.meterEnergy.SetOpcBinding(opcBattery.EnergyValueMeter);
            this.meterTemperature.SetOpcBinding(opcBattery.TemperatureValueMeter);
            this.meterSoc.SetOpcBinding(opcBattery.SocValueMeter);
            this.switchStartStop.SetOpcBinding(opcBattery.StartStopToggle);
        }

        public override void InitializeControls()
        {
            // Set before base.InitializeControls so the value is already in place during that
            // call.
            function = LVEmsCommon.LVEmsBatteryModule.BatteryConfiguration.BATTERY_MODULE_CONFIG_3_SERIES_3_PARALLEL;

            base.InitializeControls();

            // These translated titles replace the fixed English titles set in InitializeComponent,
            // since the constructor runs InitializeControls after it.
            meterVoltage.Title = Strings.Voltage;
            meterCurrent.Title = Strings.Current;
            meterPower.Title = Strings.Power;
            meterEnergy.Title = Strings.Energy;
            meterTemperature.Title = Strings.Temperature;
            meterSoc.Title = Strings.SOC;
            switchStartStop.Title = Strings.StartStop;
        }

        public override string Title
        {
            get { return groupBoxBattery.Text; }
            set
            {
                // Writing both keeps the caption and the base title equal; the getter reads only
                // the caption, so a caption changed elsewhere is what Title returns.
                groupBoxBattery.Text = value;
                base.Title = value;
            }
        }

        public override void UpdateComputerColor()
        {
            this.groupBoxBattery.SetForeColor(computer.ComputerColor);
        }
        #endregion

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.meterVoltage = new ScadaApplication.Controls.ScadaMeter();
            this.meterCurrent = new ScadaApplication.Controls.ScadaMeter();
            this.meterPower = new ScadaApplication.Controls.ScadaMeter();
            this.meterEnergy = new ScadaApplication.Controls.ScadaMeter();
            this.meterTemperature = new ScadaApplication.Controls.ScadaMeter();
            this.meterSoc = new ScadaApplication.Controls.ScadaMeter();
            this.groupBoxBattery = new ScadaApplication.Controls.ResizableGroupBox();
            this.groupBoxBattery.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxBattery
            // 
            this.groupBoxBattery.Controls.Add(this.switchStartStop);
            this.groupBoxBattery.Controls.Add(this.meterVoltage);
            this.groupBoxBattery.Controls.Add(this.meterCurrent);
            this.groupBoxBattery.Controls.Add(this.meterPower);
            this.groupBoxBattery.Controls.Add(this.meterEnergy);
            this.groupBoxBattery.Controls.Add(this.meterTemperature);
            this.groupBoxBattery.Controls.Add(this.meterSoc);
            this.groupBoxBattery.Location = new Point(3, 3);
            this.groupBoxBattery.Name = "groupBoxBattery";
            this.groupBoxBattery.Size = new Size(811, 127);
            this.groupBoxBattery.TabIndex = 114;
            this.groupBoxBattery.TabStop = false;
            this.groupBoxBattery.Text = "Battery";
            // 
            // switchStartStop
            // 
            this.switchStartStop.ActualLocation = new Point(0, 0);
            this.switchStartStop.BooleanItem = true;
            this.switchStartStop.Computer = null;
            this.switchStartStop.Id = 29137;
            this.switchStartStop.Index = 0;
            this.switchStartStop.InitLocation = new Point(0, 0);
            this.switchStartStop.InitSize = new Size(0, 0);
            this.switchStartStop.Location = new Point(6, 19);
            this.switchStartStop.Mode = ModeEnum.Start;
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new Size(112, 90);
            this.switchStartStop.TabIndex = 112;
            this.switchStartStop.Title = "Switch Switch Start / Stop";
            // 
            // meterVoltage
            // 
            this.meterVoltage.ActualLocation = new Point(0, 0);
            this.meterVoltage.BooleanItem = false;
            this.meterVoltage.Computer = null;
            this.meterVoltage.Id = 865516;
            this.meterVoltage.Index = 0;
            this.meterVoltage.InitLocation = new Point(0, 0);
            this.meterVoltage.InitSize = new Size(0, 0);
            this.meterVoltage.Location = new Point(124, 33);
            this.meterVoltage.Mode = ModeEnum.Start;
            this.meterVoltage.Name = "meterVoltage";
            this.meterVoltage.Size = new Size(107, 76);
            this.meterVoltage.TabIndex = 113;
            this.meterVoltage.Title = "Voltage";
            // 
            // meterCurrent
            // 
            this.meterCurrent.ActualLocation = new Point(0, 0);
            this.meterCurrent.BooleanItem = false;
            this.meterCurrent.Computer = null;
            this.meterCurrent.Id = 865516;
            this.meterCurrent.Index = 0;
            this.meterCurrent.InitLocation = new Point(0, 0);
            this.meterCurrent.InitSize = new Size(0, 0);
            this.meterCurrent.Location = new Point(234, 33);
            this.meterCurrent.Mode = ModeEnum.Start;
            this.meterCurrent.Name = "meterCurrent";
            this.meterCurrent.Size = new Size(107, 76);
            this.meterCurrent.TabIndex = 113;
            this.meterCurrent.Title = "Current";
            // 
            // meterPower
            // 
            this.meterPower.ActualLocation = new Point(0, 0);
            this.meterPower.BooleanItem = false;
            this.meterPower.Computer = null;
            this.meterPower.Id = 865516;
            this.meterPower.Index = 0;
            this.meterPower.InitLocation = new Point(0, 0);
            this.meterPower.InitSize = new Size(0, 0);
            this.meterPower.Location = new Point(344, 33);
            this.meterPower.Mode = ModeEnum.Start;
            this.meterPower.Name = "meterPower";
            this.meterPower.Size = new Size(107, 76);
            this.meterPower.TabIndex = 113;
            this.meterPower.Title = "Power";
            // 
            // meterEnergy
            // 
            this.meterEnergy.ActualLocation = new Point(0, 0);
            this.meterEnergy.BooleanItem = false;
            this.meterEnergy.Computer = null;
            this.meterEnergy.Id = 865516;
            this.meterEnergy.Index = 0;
            this.meterEnergy.InitLocation = new Point(0, 0);
            this.meterEnergy.InitSize = new Size(0, 0);
            this.meterEnergy.Location = new Point(454, 33);
            this.meterEnergy.Mode = ModeEnum.Start;
            this.meterEnergy.Name = "meterEnergy";
            this.meterEnergy.Size = new Size(107, 76);
            this.meterEnergy.TabIndex = 113;
            this.meterEnergy.Title = "Energy";
            // 
            // meterTemperature
            // 
            this.meterTemperature.ActualLocation = new Point(0, 0);
            this.meterTemperature.BooleanItem = false;
            this.meterTemperature.Computer = null;
            this.meterTemperature.Id = 865516;
            this.meterTemperature.Index = 0;
            this.meterTemperature.InitLocation = new Point(0, 0);
            this.meterTemperature.InitSize = new Size(0, 0);
            this.meterTemperature.Location = new Point(564, 33);
            this.meterTemperature.Mode = ModeEnum.Start;
            this.meterTemperature.Name = "meterTemperature";
            this.meterTemperature.Size = new Size(107, 76);
            this.meterTemperature.TabIndex = 113;
            this.meterTemperature.Title = "Temperature";
            // 
            // meterSoc
            // 
            this.meterSoc.ActualLocation = new Point(0, 0);
            this.meterSoc.BooleanItem = false;
            this.meterSoc.Computer = null;
            this.meterSoc.Id = 865516;
            this.meterSoc.Index = 0;
            this.meterSoc.InitLocation = new Point(0, 0);
            this.meterSoc.InitSize = new Size(0, 0);
            this.meterSoc.Location = new Point(674, 33);
            this.meterSoc.Mode = ModeEnum.Start;
            this.meterSoc.Name = "meterSoc";
            this.meterSoc.Size = new Size(107, 76);
            this.meterSoc.TabIndex = 113;
            this.meterSoc.Title = "Meter SOC";
            // 
            // Function3X13S3P
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxBattery);
            this.Name = "Function3X13S3P";
            this.Size = new Size(821, 134);
            this.groupBoxBattery.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
