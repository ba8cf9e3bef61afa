/*
 * Shows the LF-transformer solar inverter in one resizable group box. It holds meters for input
 * voltage, current, power and energy, an MPPT searching LED and a start/stop switch. Construction
 * lays out the controls and then replaces their designer titles with translated strings. Connect
 * binds each control to the matching point of the home-energy OPC instrument from the owning
 * computer's connection.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Instruments.HomeEnergy.Functions;
using ScadaApplication.Resources.Translation;
using System.ComponentModel;

namespace ScadaApplication.Instruments.HomeEnergy.ScadaItems
{
    public class FunctionSolarPowerInverterLF: ScadaItem
    {
        private OpcInstHomeEnergy opcHomeEnergy;
        private IContainer components;
        private ResizableGroupBox groupBoxHomeEnergy;
        private ScadaMeter meterInputPower;
        private ScadaSwitch switchStartStop;
        private ScadaLed ledMPPTSearching;
        private ScadaMeter meterInputCurrent;
        private ScadaMeter meterInputVoltage;
        private ScadaMeter meterInputEnergy;


        /// <summary>
        /// The controls must exist before InitializeControls sets their titles, so
        /// InitializeComponent runs first.
        /// </summary>
        public FunctionSolarPowerInverterLF()
        {
            InitializeComponent();
            InitializeControls();
        }


        /// <summary>
        /// Call this only once computer and its Connection exist. Each call fetches opcHomeEnergy
        /// again and calls SetOpcBinding on all six controls.
        /// </summary>
        public override void Connect()
        {
            opcHomeEnergy = computer.Connection.OpcApp.HomeEnergy;
            meterInputVoltage.SetOpcBinding(opcHomeEnergy.InputVoltageMeter);
            meterInputCurrent.SetOpcBinding(opcHomeEnergy.InputCurrentMeter);
            meterInputPower.SetOpcBinding(opcHomeEnergy.InputPowerMeter);
            meterInputEnergy.SetOpcBinding(opcHomeEnergy.InputEnergyMeter);
            ledMPPTSearching.SetOpcBinding(opcHomeEnergy.MpptSearchingLed);
            switchStartStop.SetOpcBinding(opcHomeEnergy.StartStopToggle);
        }


        public override void InitializeControls()
        {
            // Set before base.InitializeControls, so that call already sees this item's function
            // type.
            function = LVEmsHomeEnergy.FunctionType.SolarPowerInverterLFTransformer;
            base.InitializeControls();

            meterInputVoltage.Title = Strings.InputVoltage;
            meterInputCurrent.Title = Strings.InputCurrent;
            meterInputPower.Title = Strings.InputPower;
            meterInputEnergy.Title = Strings.InputEnergy;
            ledMPPTSearching.Title = Strings.MpptSearching;
            switchStartStop.Title = Strings.StartStop;
        }


        /// <summary>
        /// A set updates the group box caption and base.Title together, so the on-screen caption
        /// follows the item's title.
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
        /// The four meters form a row at y=33 that steps 113 px (107 width plus a 6 px gap): 124,
        /// 237, 350, 463. The last ends at 570, inside the 572-wide box. The LED sits below the
        /// switch.
        /// </summary>
        private void InitializeComponent()
        {
            groupBoxHomeEnergy = new Controls.ResizableGroupBox();
            meterInputEnergy = new Controls.ScadaMeter();
            meterInputPower = new Controls.ScadaMeter();
            switchStartStop = new Controls.ScadaSwitch();
            ledMPPTSearching = new Controls.ScadaLed();
            meterInputCurrent = new Controls.ScadaMeter();
            meterInputVoltage = new Controls.ScadaMeter();
            groupBoxHomeEnergy.SuspendLayout();
            SuspendLayout();
            groupBoxHomeEnergy.Controls.Add(meterInputEnergy);
            groupBoxHomeEnergy.Controls.Add(meterInputPower);
            groupBoxHomeEnergy.Controls.Add(switchStartStop);
            groupBoxHomeEnergy.Controls.Add(ledMPPTSearching);
            groupBoxHomeEnergy.Controls.Add(meterInputCurrent);
            groupBoxHomeEnergy.Controls.Add(meterInputVoltage);
            groupBoxHomeEnergy.Location = new System.Drawing.Point(3, 3);
            groupBoxHomeEnergy.Name = "groupBoxHomeEnergy";
            groupBoxHomeEnergy.Size = new System.Drawing.Size(572, 181);
            groupBoxHomeEnergy.TabIndex = 3;
            groupBoxHomeEnergy.TabStop = false;
            groupBoxHomeEnergy.Text = "Solar Power Inverter (LF Transformer)";
            meterInputEnergy.Location = new System.Drawing.Point(463, 33);
            meterInputEnergy.Name = "meterInputEnergy";
            meterInputEnergy.Size = new System.Drawing.Size(107, 76);
            meterInputEnergy.TabIndex = 113;
            meterInputEnergy.Title = "Input Energy";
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
            ledMPPTSearching.Location = new System.Drawing.Point(30, 115);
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
            Name = "SolarPowerInverterLF";
            Size = new System.Drawing.Size(581, 188);
            groupBoxHomeEnergy.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
