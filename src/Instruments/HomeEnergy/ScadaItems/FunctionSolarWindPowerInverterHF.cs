/*
 * Shows the HF solar/wind inverter in one resizable group box. It holds input voltage, current and
 * power meters, duty-cycle and DC bus voltage meters, an MPPT searching LED and a start/stop
 * switch. The constructor builds the layout and then applies translated titles. Connect binds all
 * seven controls to the home-energy OPC instrument of the owning computer. The Title property
 * reads and writes the group box caption.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Instruments.HomeEnergy.Functions;
using ScadaApplication.Resources.Translation;
using System.ComponentModel;

namespace ScadaApplication.Instruments.HomeEnergy.ScadaItems
{
    public class FunctionSolarWindPowerInverterHF : ScadaItem
    {
        private OpcInstHomeEnergy opcHomeEnergy;
        private IContainer components;
        private ResizableGroupBox groupBoxHomeEnergy;
        private ScadaMeter meterInputPower;
        private ScadaSwitch switchStartStop;
        private ScadaLed ledMPPTSearching;
        private ScadaMeter meterInputCurrent;
        private ScadaMeter meterInputVoltage;
        private ScadaMeter meterDcBusVoltage;
        private ScadaMeter meterDutyCycle;


        /// <summary>
        /// InitializeComponent creates the controls that InitializeControls then titles, so this
        /// order is required.
        /// </summary>
        public FunctionSolarWindPowerInverterHF()
        {
            InitializeComponent();
            InitializeControls();
        }


        /// <summary>
        /// Computer and its Connection must be set before this call, or the first line throws a
        /// NullReferenceException.
        /// </summary>
        public override void Connect()
        {
            opcHomeEnergy = computer.Connection.OpcApp.HomeEnergy;
            meterInputVoltage.SetOpcBinding(opcHomeEnergy.InputVoltageMeter);
            meterInputCurrent.SetOpcBinding(opcHomeEnergy.InputCurrentMeter);
            meterInputPower.SetOpcBinding(opcHomeEnergy.InputPowerMeter);
            meterDutyCycle.SetOpcBinding(opcHomeEnergy.DutyCycleMeter);
            meterDcBusVoltage.SetOpcBinding(opcHomeEnergy.DcBusVoltageMeter);
            ledMPPTSearching.SetOpcBinding(opcHomeEnergy.MpptSearchingLed);
            switchStartStop.SetOpcBinding(opcHomeEnergy.StartStopToggle);
        }


        public override void InitializeControls()
        {
            // Assigned before base.InitializeControls, so that call already sees this item's
            // function type.
            function = LVEmsHomeEnergy.FunctionType.SolarWindPowerInverterHF;
            base.InitializeControls();

            meterInputVoltage.Title = Strings.InputVoltage;
            meterInputCurrent.Title = Strings.InputCurrent;
            meterInputPower.Title = Strings.InputPower;
            meterDutyCycle.Title = Strings.DutyCycle;
            meterDcBusVoltage.Title = Strings.DCBusVoltage;
            ledMPPTSearching.Title = Strings.MpptSearching;
            switchStartStop.Title = Strings.StartStop;
        }


        /// <summary>
        /// The getter reads the group box text, and the setter writes it and base.Title, so both
        /// stay equal after any set.
        /// </summary>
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
        /// The five meters step 113 px along y=33: 124, 237, 350, 463, 576. The last ends at
        /// 576+107=683, inside the 685-wide group box. The switch takes the top-left corner, with
        /// the LED beneath it.
        /// </summary>
        private void InitializeComponent()
        {
            groupBoxHomeEnergy = new Controls.ResizableGroupBox();
            meterDcBusVoltage = new Controls.ScadaMeter();
            meterDutyCycle = new Controls.ScadaMeter();
            meterInputPower = new Controls.ScadaMeter();
            switchStartStop = new Controls.ScadaSwitch();
            ledMPPTSearching = new Controls.ScadaLed();
            meterInputCurrent = new Controls.ScadaMeter();
            meterInputVoltage = new Controls.ScadaMeter();
            groupBoxHomeEnergy.SuspendLayout();
            SuspendLayout();
            groupBoxHomeEnergy.Controls.Add(meterDcBusVoltage);
            groupBoxHomeEnergy.Controls.Add(meterDutyCycle);
            groupBoxHomeEnergy.Controls.Add(meterInputPower);
            groupBoxHomeEnergy.Controls.Add(switchStartStop);
            groupBoxHomeEnergy.Controls.Add(ledMPPTSearching);
            groupBoxHomeEnergy.Controls.Add(meterInputCurrent);
            groupBoxHomeEnergy.Controls.Add(meterInputVoltage);
            groupBoxHomeEnergy.Location = new System.Drawing.Point(0, 3);
            groupBoxHomeEnergy.Name = "groupBoxHomeEnergy";
            groupBoxHomeEnergy.Size = new System.Drawing.Size(685, 180);
            groupBoxHomeEnergy.TabIndex = 4;
            groupBoxHomeEnergy.TabStop = false;
            groupBoxHomeEnergy.Text = "Solar Power Inverter (LF Transformer)";
            meterDcBusVoltage.Location = new System.Drawing.Point(576, 33);
            meterDcBusVoltage.Name = "meterDcBusVoltage";
            meterDcBusVoltage.Size = new System.Drawing.Size(107, 76);
            meterDcBusVoltage.TabIndex = 114;
            meterDcBusVoltage.Title = "DC Bus Voltage";
            meterDutyCycle.Location = new System.Drawing.Point(463, 33);
            meterDutyCycle.Name = "meterDutyCycle";
            meterDutyCycle.Size = new System.Drawing.Size(107, 76);
            meterDutyCycle.TabIndex = 113;
            meterDutyCycle.Title = "Duty Cycle";
            meterInputPower.Location = new System.Drawing.Point(350, 33);
            meterInputPower.Name = "meterInputPower";
            meterInputPower.Size = new System.Drawing.Size(107, 76);
            meterInputPower.TabIndex = 112;
            meterInputPower.Title = "Input Power";
            switchStartStop.Location = new System.Drawing.Point(6, 19);
            switchStartStop.Name = "switchStartStop";
            switchStartStop.Size = new System.Drawing.Size(112, 90);
            switchStartStop.TabIndex = 111;
            switchStartStop.Title = "Start / Stop";
            ledMPPTSearching.Location = new System.Drawing.Point(28, 115);
            ledMPPTSearching.Name = "ledMPPTSearching";
            ledMPPTSearching.Size = new System.Drawing.Size(65, 61);
            ledMPPTSearching.TabIndex = 109;
            ledMPPTSearching.Title = "MPPT Searching";
            meterInputCurrent.Location = new System.Drawing.Point(237, 33);
            meterInputCurrent.Name = "meterInputCurrent";
            meterInputCurrent.Size = new System.Drawing.Size(107, 76);
            meterInputCurrent.TabIndex = 96;
            meterInputCurrent.Title = "Input Current";
            meterInputVoltage.Location = new System.Drawing.Point(124, 33);
            meterInputVoltage.Name = "meterInputVoltage";
            meterInputVoltage.Size = new System.Drawing.Size(107, 76);
            meterInputVoltage.TabIndex = 95;
            meterInputVoltage.Title = "Input Voltage";
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupBoxHomeEnergy);
            Name = "SolarWindPowerInverterHF";
            Size = new System.Drawing.Size(693, 189);
            groupBoxHomeEnergy.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
