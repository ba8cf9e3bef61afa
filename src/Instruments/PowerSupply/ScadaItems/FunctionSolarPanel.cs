/*
 * Provides the on-screen panel for the solar panel function of the power supply. The constructor
 * builds the controls, then InitializeControls swaps their design-time titles for translated
 * strings and blanks the irradiance slider's labels. Connect later binds each control to its
 * matching item on the power supply OPC object, reached through the inherited computer field, so
 * computer and its connection must already be set. UpdateComputerColor relies on the same field.
 * The Title property keeps the group box caption and the base title in step.
 */
using ScadaApplication.Controls;
using OpcUtil.LVDacEms;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    public class FunctionSolarPanel : ScadaItem
    {
        OpcInstPowerSupply opcPowerSupply;

        public FunctionSolarPanel()
        {
            // InitializeComponent must run before InitializeControls, which sets properties on the
            // controls created here; the other order would dereference null fields.
            InitializeComponent();
            InitializeControls();
        }

        #region ScadaItem overloads
        /// <summary>
        /// Connect the controls to the OPC server.
        /// </summary>
        public override void Connect()
        {
            // The object is cached in the field but read only within this method. The eight
            // bindings below pair each control with the OPC item of the same role.
            opcPowerSupply = computer.Connection.OpcApp.PowerSupply;
            sliderIrradiance.SetOpcBinding(opcPowerSupply.IrradianceSlider);
            meterVoltage.SetOpcBinding(opcPowerSupply.VoltageMeter);
            meterCurrent.SetOpcBinding(opcPowerSupply.CurrentMeter);
            meterPower.SetOpcBinding(opcPowerSupply.PowerMeter);
            meterEnergy.SetOpcBinding(opcPowerSupply.EnergyMeter);
            meterTemperature.SetOpcBinding(opcPowerSupply.TemperatureMeter);
            ledOverheat.SetOpcBinding(opcPowerSupply.OverheatLed);
            switchStartStop.SetOpcBinding(opcPowerSupply.StartStopSwitch);
        }

        public override void InitializeControls()
        {
            function = LabVolt.LVDacEms.LVEmsCommon.LVEms8960.PowerSupplyType.SolarPanel;
            base.InitializeControls();
            sliderIrradiance.Title = Resources.Translation.Strings.Irradiance;
            // These empty strings replace the designer's "lvLabel1" and "0" placeholder texts on
            // the slider.
            sliderIrradiance.MaxText = "";
            sliderIrradiance.ZeroText = "";
            sliderIrradiance.MinText = "";
            sliderIrradiance.ZeroReturn = false;
            meterVoltage.Title = Resources.Translation.Strings.Voltage;
            meterCurrent.Title = Resources.Translation.Strings.Current;
            meterPower.Title = Resources.Translation.Strings.Power;
            meterEnergy.Title = Resources.Translation.Strings.Energy;
            meterTemperature.Title = Resources.Translation.Strings.Temperature;
            ledOverheat.Title = Resources.Translation.Strings.Overheat;
            switchStartStop.Title = Resources.Translation.Strings.StartStop;
        }

        public override string Title
        {
            get
            {
                return groupBoxSolarPanel.Text;
            }
            set
            {
                // Writes the caption and forwards the value to the base so both hold the same
                // text. Until this is set, the caption is the designer's "groupBox1".
                groupBoxSolarPanel.Text = value;
                base.Title = value;
            }
        }

        public override void UpdateComputerColor()
        {
            groupBoxSolarPanel.SetForeColor(computer.ComputerColor);
        }
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout example: the slider sits at y 19 and is 177 high, so it ends at 196, inside the
        /// 199-high group box.
        /// </summary>
        private void InitializeComponent()
        {
            this.switchStartStop = new ScadaSwitch();
            this.meterVoltage = new ScadaMeter();
            this.meterCurrent = new ScadaMeter();
            this.meterPower = new ScadaMeter();
            this.meterEnergy = new ScadaMeter();
            this.groupBoxSolarPanel = new ResizableGroupBox();
            this.sliderIrradiance = new ScadaSlider();
            this.ledOverheat = new ScadaLed();
            this.meterTemperature = new ScadaMeter();
            this.groupBoxSolarPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new System.Drawing.Point(133, 88);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 91);
            this.switchStartStop.TabIndex = 1;
            this.switchStartStop.Title = "Start/Stop";
            // 
            // meterVoltage
            // 
            this.meterVoltage.Location = new System.Drawing.Point(251, 103);
            this.meterVoltage.Name = "meterVoltage";
            this.meterVoltage.Size = new System.Drawing.Size(107, 76);
            this.meterVoltage.TabIndex = 2;
            this.meterVoltage.Title = "Voltage";
            // 
            // meterCurrent
            // 
            this.meterCurrent.Location = new System.Drawing.Point(364, 103);
            this.meterCurrent.Name = "meterCurrent";
            this.meterCurrent.Size = new System.Drawing.Size(107, 76);
            this.meterCurrent.TabIndex = 3;
            this.meterCurrent.Title = "Current";
            // 
            // meterPower
            // 
            this.meterPower.Location = new System.Drawing.Point(477, 103);
            this.meterPower.Name = "meterPower";
            this.meterPower.Size = new System.Drawing.Size(107, 76);
            this.meterPower.TabIndex = 4;
            this.meterPower.Title = "Power";
            // 
            // meterEnergy
            // 
            this.meterEnergy.Location = new System.Drawing.Point(590, 103);
            this.meterEnergy.Name = "meterEnergy";
            this.meterEnergy.Size = new System.Drawing.Size(107, 76);
            this.meterEnergy.TabIndex = 5;
            this.meterEnergy.Title = "Energy";
            // 
            // groupBoxSolarPanel
            // 
            this.groupBoxSolarPanel.Controls.Add(this.sliderIrradiance);
            this.groupBoxSolarPanel.Controls.Add(this.ledOverheat);
            this.groupBoxSolarPanel.Controls.Add(this.meterTemperature);
            this.groupBoxSolarPanel.Controls.Add(this.meterEnergy);
            this.groupBoxSolarPanel.Controls.Add(this.switchStartStop);
            this.groupBoxSolarPanel.Controls.Add(this.meterPower);
            this.groupBoxSolarPanel.Controls.Add(this.meterVoltage);
            this.groupBoxSolarPanel.Controls.Add(this.meterCurrent);
            this.groupBoxSolarPanel.Location = new System.Drawing.Point(3, 3);
            this.groupBoxSolarPanel.Name = "groupBoxSolarPanel";
            this.groupBoxSolarPanel.Size = new System.Drawing.Size(817, 199);
            this.groupBoxSolarPanel.TabIndex = 6;
            this.groupBoxSolarPanel.TabStop = false;
            this.groupBoxSolarPanel.Text = "groupBox1";
            // 
            // sliderIrradiance
            // 
            this.sliderIrradiance.Location = new System.Drawing.Point(6, 19);
            this.sliderIrradiance.MaxText = "lvLabel1";
            this.sliderIrradiance.MinText = "lvLabel1";
            this.sliderIrradiance.Name = "sliderIrradiance";
            this.sliderIrradiance.Size = new System.Drawing.Size(125, 177);
            this.sliderIrradiance.TabIndex = 8;
            this.sliderIrradiance.Title = "Irradiance";
            this.sliderIrradiance.ZeroReturn = false;
            this.sliderIrradiance.ZeroText = "0";
            // 
            // ledOverheat
            // 
            this.ledOverheat.Location = new System.Drawing.Point(720, 36);
            this.ledOverheat.Name = "ledOverheat";
            this.ledOverheat.Size = new System.Drawing.Size(65, 61);
            this.ledOverheat.TabIndex = 7;
            this.ledOverheat.Title = "Overheat";
            // 
            // meterTemperature
            // 
            this.meterTemperature.Location = new System.Drawing.Point(703, 103);
            this.meterTemperature.Name = "meterTemperature";
            this.meterTemperature.Size = new System.Drawing.Size(107, 76);
            this.meterTemperature.TabIndex = 6;
            this.meterTemperature.Title = "Temperature";
            // 
            // FunctionSolarPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxSolarPanel);
            this.Name = "FunctionSolarPanel";
            this.Size = new System.Drawing.Size(827, 207);
            this.groupBoxSolarPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ScadaSwitch switchStartStop;
        private ScadaMeter meterVoltage;
        private ScadaMeter meterCurrent;
        private ScadaMeter meterPower;
        private ScadaMeter meterEnergy;
        private ResizableGroupBox groupBoxSolarPanel;
        private ScadaLed ledOverheat;
        private ScadaMeter meterTemperature;
        private ScadaSlider sliderIrradiance;
        #endregion
    }
}
