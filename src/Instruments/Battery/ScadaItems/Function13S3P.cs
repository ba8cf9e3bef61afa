/*
 * Shows one battery module as a WinForms SCADA item: a group box holding a start/stop switch and
 * six meters for voltage, current, power, energy, temperature and SOC. The constructor creates the
 * controls and then applies translated titles. Connect afterwards binds every control to a point
 * of the battery module read from the computer's OPC connection. The item marks itself with the
 * 1-series 3-parallel battery configuration value, and its title and fore color are kept on the
 * group box.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Battery.ScadaItems
{
    public class Function13S3P : ScadaItem
    {
        /// <summary>
        /// Battery module taken from the OPC connection. It stays null until Connect runs and is
        /// overwritten on each later call.
        /// </summary>
        private OpcInstBatteryModule opcBattery;

        private System.ComponentModel.IContainer components;
        private ScadaApplication.Controls.ResizableGroupBox groupBoxBattery;
        private ScadaApplication.Controls.ScadaSwitch switchStartStop;
        private ScadaApplication.Controls.ScadaMeter meterVoltage;
        private ScadaApplication.Controls.ScadaMeter meterCurrent;
        private ScadaApplication.Controls.ScadaMeter meterPower;
        private ScadaApplication.Controls.ScadaMeter meterEnergy;
        private ScadaApplication.Controls.ScadaMeter meterTemperature;
        /// <summary>
        /// The meters form one row, 110 px apart starting at x=124, so meterSoc spans 674 to
        /// 674+107=781, within the 811-wide group box.
        /// </summary>
        private ScadaApplication.Controls.ScadaMeter meterSoc;

        public Function13S3P()
        {
            InitializeComponent();
            // Order matters: InitializeControls writes Title on the meters and the switch, which
            // InitializeComponent must create first or the call throws NullReferenceException.
            InitializeControls();
        }

        public override void Connect()
        {
            // Requires computer and its Connection to be set first. Each cast below throws
            // InvalidCastException when the module is not a DataInstBatteryModule.
            opcBattery = computer.Connection.OpcApp.BatteryModule;
            meterVoltage.SetOpcBinding(((DataInstBatteryModule)opcBattery).VoltageValueMeter);
            meterCurrent.SetOpcBinding(((DataInstBatteryModule)opcBattery).CurrentValueMeter);
            meterPower.SetOpcBinding(((DataInstBatteryModule)opcBattery).PowerValueMeter);
            meterEnergy.SetOpcBinding(((DataInstBatteryModule)opcBattery).EnergyValueMeter);
            meterTemperature.SetOpcBinding(((DataInstBatteryModule)opcBattery).TemperatureValueMeter);
            meterSoc.SetOpcBinding(((DataInstBatteryModule)opcBattery).SocValueMeter);
            switchStartStop.SetOpcBinding(((DataInstBatteryModule)opcBattery).StartStopToggle);
        }

        public override void InitializeControls()
        {
            // Set ahead of the base call so the configuration value is already assigned while
            // base.InitializeControls runs.
            function = LVEmsBatteryModule.BatteryConfiguration.BATTERY_MODULE_CONFIG_1_SERIES_3_PARALLEL;
            base.InitializeControls();
            // These localized titles overwrite the literal titles set in InitializeComponent.
            meterVoltage.Title = ScadaApplication.Resources.Translation.Strings.Voltage;
            meterCurrent.Title = ScadaApplication.Resources.Translation.Strings.Current;
            meterPower.Title = ScadaApplication.Resources.Translation.Strings.Power;
            meterEnergy.Title = ScadaApplication.Resources.Translation.Strings.Energy;
            meterTemperature.Title = ScadaApplication.Resources.Translation.Strings.Temperature;
            meterSoc.Title = ScadaApplication.Resources.Translation.Strings.SOC;
            switchStartStop.Title = ScadaApplication.Resources.Translation.Strings.StartStop;
        }

        public override string Title
        {
            // The title is the group box caption; the setter also passes it to base so both hold
            // the same text.
            get => groupBoxBattery.Text;
            set
            {
                groupBoxBattery.Text = value;
                base.Title = value;
            }
        }

        public override void UpdateComputerColor()
        {
            // Recolors only the group box text; the meters and the switch keep their own colors.
            groupBoxBattery.SetForeColor(computer.ComputerColor);
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when disposing is true, so the finalizer path does not
            // touch other managed objects.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            groupBoxBattery = new ScadaApplication.Controls.ResizableGroupBox();
            switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            meterVoltage = new ScadaApplication.Controls.ScadaMeter();
            meterCurrent = new ScadaApplication.Controls.ScadaMeter();
            meterPower = new ScadaApplication.Controls.ScadaMeter();
            meterEnergy = new ScadaApplication.Controls.ScadaMeter();
            meterTemperature = new ScadaApplication.Controls.ScadaMeter();
            meterSoc = new ScadaApplication.Controls.ScadaMeter();
            groupBoxBattery.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxBattery
            // 
            groupBoxBattery.Controls.Add(switchStartStop);
            groupBoxBattery.Controls.Add(meterVoltage);
            groupBoxBattery.Controls.Add(meterCurrent);
            groupBoxBattery.Controls.Add(meterPower);
            groupBoxBattery.Controls.Add(meterEnergy);
            groupBoxBattery.Controls.Add(meterTemperature);
            groupBoxBattery.Controls.Add(meterSoc);
            groupBoxBattery.Location = new System.Drawing.Point(3, 3);
            groupBoxBattery.Name = "groupBoxBattery";
            groupBoxBattery.Size = new System.Drawing.Size(811, 127);
            groupBoxBattery.TabIndex = 115;
            groupBoxBattery.TabStop = false;
            groupBoxBattery.Text = "Battery";
            // 
            // switchStartStop
            // 
            switchStartStop.ActualLocation = new Point(0, 0);
            switchStartStop.BooleanItem = true;
            switchStartStop.Computer = null;
            switchStartStop.Id = 29137;
            switchStartStop.Index = 0;
            switchStartStop.InitLocation = new Point(0, 0);
            switchStartStop.InitSize = new Size(0, 0);
            switchStartStop.Location = new System.Drawing.Point(6, 19);
            switchStartStop.Mode = ModeEnum.Start;
            switchStartStop.Name = "switchStartStop";
            switchStartStop.Size = new System.Drawing.Size(112, 90);
            switchStartStop.TabIndex = 112;
            switchStartStop.Title = "Switch Switch Switch Start / Stop";
            // 
            // meterVoltage
            // 
            meterVoltage.ActualLocation = new Point(0, 0);
            meterVoltage.BooleanItem = false;
            meterVoltage.Computer = null;
            meterVoltage.Id = 865516;
            meterVoltage.Index = 0;
            meterVoltage.InitLocation = new Point(0, 0);
            meterVoltage.InitSize = new Size(0, 0);
            meterVoltage.Location = new System.Drawing.Point(124, 33);
            meterVoltage.Mode = ModeEnum.Start;
            meterVoltage.Name = "meterVoltage";
            meterVoltage.Size = new System.Drawing.Size(107, 76);
            meterVoltage.TabIndex = 113;
            meterVoltage.Title = "Voltage";
            // 
            // meterCurrent
            // 
            meterCurrent.ActualLocation = new Point(0, 0);
            meterCurrent.BooleanItem = false;
            meterCurrent.Computer = null;
            meterCurrent.Id = 865516;
            meterCurrent.Index = 0;
            meterCurrent.InitLocation = new Point(0, 0);
            meterCurrent.InitSize = new Size(0, 0);
            meterCurrent.Location = new System.Drawing.Point(234, 33);
            meterCurrent.Mode = ModeEnum.Start;
            meterCurrent.Name = "meterCurrent";
            meterCurrent.Size = new System.Drawing.Size(107, 76);
            meterCurrent.TabIndex = 113;
            meterCurrent.Title = "Current";
            // 
            // meterPower
            // 
            meterPower.ActualLocation = new Point(0, 0);
            meterPower.BooleanItem = false;
            meterPower.Computer = null;
            meterPower.Id = 865516;
            meterPower.Index = 0;
            meterPower.InitLocation = new Point(0, 0);
            meterPower.InitSize = new Size(0, 0);
            meterPower.Location = new System.Drawing.Point(344, 33);
            meterPower.Mode = ModeEnum.Start;
            meterPower.Name = "meterPower";
            meterPower.Size = new System.Drawing.Size(107, 76);
            meterPower.TabIndex = 113;
            meterPower.Title = "Power";
            // 
            // meterEnergy
            // 
            meterEnergy.ActualLocation = new Point(0, 0);
            meterEnergy.BooleanItem = false;
            meterEnergy.Computer = null;
            meterEnergy.Id = 865516;
            meterEnergy.Index = 0;
            meterEnergy.InitLocation = new Point(0, 0);
            meterEnergy.InitSize = new Size(0, 0);
            meterEnergy.Location = new System.Drawing.Point(454, 33);
            meterEnergy.Mode = ModeEnum.Start;
            meterEnergy.Name = "meterEnergy";
            meterEnergy.Size = new System.Drawing.Size(107, 76);
            meterEnergy.TabIndex = 113;
            meterEnergy.Title = "Energy";
            // 
            // meterTemperature
            // 
            meterTemperature.ActualLocation = new Point(0, 0);
            meterTemperature.BooleanItem = false;
            meterTemperature.Computer = null;
            meterTemperature.Id = 865516;
            meterTemperature.Index = 0;
            meterTemperature.InitLocation = new Point(0, 0);
            meterTemperature.InitSize = new Size(0, 0);
            meterTemperature.Location = new System.Drawing.Point(564, 33);
            meterTemperature.Mode = ModeEnum.Start;
            meterTemperature.Name = "meterTemperature";
            meterTemperature.Size = new System.Drawing.Size(107, 76);
            meterTemperature.TabIndex = 113;
            meterTemperature.Title = "Temperature";
            // 
            // meterSoc
            // 
            meterSoc.ActualLocation = new Point(0, 0);
            meterSoc.BooleanItem = false;
            meterSoc.Computer = null;
            meterSoc.Id = 865516;
            meterSoc.Index = 0;
            meterSoc.InitLocation = new Point(0, 0);
            meterSoc.InitSize = new Size(0, 0);
            meterSoc.Location = new System.Drawing.Point(674, 33);
            meterSoc.Mode = ModeEnum.Start;
            meterSoc.Name = "meterSoc";
            meterSoc.Size = new System.Drawing.Size(107, 76);
            meterSoc.TabIndex = 113;
            meterSoc.Title = "Meter Meter SOC";
            // 
            // Function13S3P
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupBoxBattery);
            Name = "Function13S3P";
            Size = new Size(821, 133);
            groupBoxBattery.ResumeLayout(false);
            ResumeLayout(false);
        }

    }
}
