/*
 * Provides the on-screen panel for a current-driven power supply function. A knob and a start/stop
 * switch sit beside meters for voltage, current, power, energy and temperature, plus an overheat
 * LED. Construction builds the controls and applies translated titles. Connect then binds each
 * control to the matching item of the power supply OPC object; it needs the inherited computer
 * field and its connection already set. The Title property keeps the group box caption and the
 * base title equal.
 */
using ScadaApplication.Controls;
using OpcUtil.LVDacEms;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    public class GenericCurrentFunction : ScadaItem
    {
        OpcInstPowerSupply opcPowerSupply;

        public GenericCurrentFunction()
        {
            InitializeComponent();
            // This must follow InitializeComponent because it writes titles on the controls
            // created there.
            InitializeControls();
        }

        #region ScadaItem overloads
        /// <summary>
        /// Connect the controls to the OPC server.
        /// </summary>
        public override void Connect()
        {
            opcPowerSupply = computer.Connection.OpcApp.PowerSupply;
            // Each of the eight controls is paired with the OPC item of the same role, starting
            // with the knob and the CurrentKnob item.
            knobCurrent.SetOpcBinding(opcPowerSupply.CurrentKnob);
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
            base.InitializeControls();
            knobCurrent.Title = Resources.Translation.Strings.Current;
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
                return groupBoxCurrent.Text;
            }
            set
            {
                groupBoxCurrent.Text = value;
                base.Title = value;
            }
        }

        public override void UpdateComputerColor()
        {
            groupBoxCurrent.SetForeColor(computer.ComputerColor);
        }
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components is never assigned in this class, so it stays null and only base.Dispose does
        /// any work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The group box is 265 high to hold the knob: placed at y 19 and 241 high, the knob ends
        /// at 260.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxCurrent = new ResizableGroupBox();
            this.ledOverheat = new ScadaLed();
            this.meterTemperature = new ScadaMeter();
            this.knobCurrent = new ScadaKnob();
            this.meterEnergy = new ScadaMeter();
            this.switchStartStop = new ScadaSwitch();
            this.meterPower = new ScadaMeter();
            this.meterVoltage = new ScadaMeter();
            this.meterCurrent = new ScadaMeter();
            this.groupBoxCurrent.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCurrent
            // 
            this.groupBoxCurrent.Controls.Add(this.ledOverheat);
            this.groupBoxCurrent.Controls.Add(this.meterTemperature);
            this.groupBoxCurrent.Controls.Add(this.knobCurrent);
            this.groupBoxCurrent.Controls.Add(this.meterEnergy);
            this.groupBoxCurrent.Controls.Add(this.switchStartStop);
            this.groupBoxCurrent.Controls.Add(this.meterPower);
            this.groupBoxCurrent.Controls.Add(this.meterVoltage);
            this.groupBoxCurrent.Controls.Add(this.meterCurrent);
            this.groupBoxCurrent.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCurrent.Name = "groupBoxCurrent";
            this.groupBoxCurrent.Size = new System.Drawing.Size(817, 265);
            this.groupBoxCurrent.TabIndex = 7;
            this.groupBoxCurrent.TabStop = false;
            this.groupBoxCurrent.Text = "groupBox1";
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
            // knobCurrent
            // 
            this.knobCurrent.AutoSize = true;
            this.knobCurrent.Location = new System.Drawing.Point(6, 19);
            this.knobCurrent.MaxAngle = 3630F;
            this.knobCurrent.Name = "knobCurrent";
            this.knobCurrent.Size = new System.Drawing.Size(121, 241);
            this.knobCurrent.TabIndex = 0;
            this.knobCurrent.Title = "Current";
            // 
            // meterEnergy
            // 
            this.meterEnergy.Location = new System.Drawing.Point(590, 103);
            this.meterEnergy.Name = "meterEnergy";
            this.meterEnergy.Size = new System.Drawing.Size(107, 76);
            this.meterEnergy.TabIndex = 5;
            this.meterEnergy.Title = "Energy";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new System.Drawing.Point(133, 88);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 91);
            this.switchStartStop.TabIndex = 1;
            this.switchStartStop.Title = "Start/Stop";
            // 
            // meterPower
            // 
            this.meterPower.Location = new System.Drawing.Point(477, 103);
            this.meterPower.Name = "meterPower";
            this.meterPower.Size = new System.Drawing.Size(107, 76);
            this.meterPower.TabIndex = 4;
            this.meterPower.Title = "Power";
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
            // GenericCurrentFunction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxCurrent);
            this.Name = "GenericCurrentFunction";
            this.Size = new System.Drawing.Size(826, 275);
            this.groupBoxCurrent.ResumeLayout(false);
            this.groupBoxCurrent.PerformLayout();
            this.ResumeLayout(false);
        }

        private ResizableGroupBox groupBoxCurrent;
        private ScadaLed ledOverheat;
        private ScadaMeter meterTemperature;
        private ScadaKnob knobCurrent;
        private ScadaMeter meterEnergy;
        private ScadaSwitch switchStartStop;
        private ScadaMeter meterPower;
        private ScadaMeter meterVoltage;
        private ScadaMeter meterCurrent;
        #endregion
    }
}
