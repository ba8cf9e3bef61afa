/*
 * Shows a power supply's voltage, current, power, energy and temperature readings, an overheat LED
 * and a start/stop switch, all grouped in one titled box. The constructor builds and places the
 * controls, then replaces their English titles with translated strings. Connect later binds each
 * control to the matching member of the computer's power supply connection. Title and
 * UpdateComputerColor both act on the group box, so the box stands for the whole item. Connect
 * needs the item's computer to be set, since it reads the connection from it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OpcUtil.LVDacEms;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    public class GenericFunction : ScadaItem
    {
        #region Private attributes

        //connection
        private OpcInstPowerSupply opcPowerSupply = null;

        private IContainer components = null;
        /// <summary>
        /// Parent of the seven other controls; its Text is what the Title property reads and
        /// writes.
        /// </summary>
        private Controls.ResizableGroupBox groupBoxGeneric;
        private Controls.ScadaLed ledOverheat;
        private Controls.ScadaMeter meterTemperature;
        /// <summary>
        /// The five meters are 107 px wide and are placed 113 px apart, at x = 124, 237, 350, 463
        /// and 576, which leaves 6 px between neighbours.
        /// </summary>
        private Controls.ScadaMeter meterEnergy;
        private Controls.ScadaSwitch switchStartStop;
        private Controls.ScadaMeter meterPower;
        private Controls.ScadaMeter meterVoltage;
        private Controls.ScadaMeter meterCurrent;
        #endregion Private attributes

        #region Constructors

        /// <summary>
        /// Public contructor
        /// </summary>
        public GenericFunction()
        {
            // InitializeComponent must run before InitializeControls, because InitializeControls
            // writes titles to controls that exist only once InitializeComponent has created them;
            // in the other order it would throw NullReferenceException.
            InitializeComponent();
            InitializeControls();
        }

        #endregion Constructors

        #region Public methods

        /// <summary>
        /// Connect the scada item to a computer
        /// </summary>
        public override void Connect()
        {
            //link to connection
            opcPowerSupply = computer.Connection.OpcApp.PowerSupply;

            // Each cast needs the power supply object to be a DataInstPowerSupply at run time. If
            // it is not, this first cast throws InvalidCastException and no control is bound.
            meterVoltage.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).VoltageMeter);
            meterCurrent.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).CurrentMeter);
            meterPower.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).PowerMeter);
            meterEnergy.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).EnergyMeter);
            meterTemperature.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).TemperatureMeter);
            ledOverheat.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).OverheatLed);
            switchStartStop.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).StartStopSwitch);

        }

        /// <summary>
        /// Initialize controls value (title, min, max, units etc.)
        /// </summary>
        public override void InitializeControls()
        {
            // The base setup runs first, so the titles below are applied after it.
            base.InitializeControls();

            // These translated titles overwrite the English ones set in InitializeComponent.
            meterVoltage.Title = Strings.Voltage;
            meterCurrent.Title = Strings.Current;
            meterPower.Title = Strings.Power;
            meterEnergy.Title = Strings.Energy;
            meterTemperature.Title = Strings.Temperature;
            ledOverheat.Title = Strings.Overheat;
            switchStartStop.Title = Strings.StartStop;
        }

        #endregion Public methods

        #region Public properties

        /// <summary>
        /// Title of the function block.
        /// </summary>
        public override string Title
        {
            get
            {
                // Reads only the group box, so a direct change to the box's Text also shows up
                // here.
                return groupBoxGeneric.Text;
            }

            set
            {
                // The box is written before base.Title, which keeps the getter in step with
                // whatever value was set.
                groupBoxGeneric.Text = value;
                base.Title = value;
            }
        }

        #endregion Public properties

        #region Public instance methods

        //action to do when computer color has changed
        //change title color
        public override void UpdateComputerColor()
        {
            // Only the group box is recolored, not the meters inside it; computer must be set
            // before this runs.
            groupBoxGeneric.SetForeColor(
                computer.ComputerColor);
        }

        #endregion Public instance methods

        #region components methods

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // This class's InitializeComponent never creates a container, so components stays null
            // and only base.Dispose runs. In WinForms, base.Dispose also disposes the controls
            // held in Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxGeneric = new ScadaApplication.Controls.ResizableGroupBox();
            this.ledOverheat = new ScadaApplication.Controls.ScadaLed();
            this.meterTemperature = new ScadaApplication.Controls.ScadaMeter();
            this.meterEnergy = new ScadaApplication.Controls.ScadaMeter();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.meterPower = new ScadaApplication.Controls.ScadaMeter();
            this.meterVoltage = new ScadaApplication.Controls.ScadaMeter();
            this.meterCurrent = new ScadaApplication.Controls.ScadaMeter();
            this.groupBoxGeneric.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGeneric
            // 
            this.groupBoxGeneric.Controls.Add(this.ledOverheat);
            this.groupBoxGeneric.Controls.Add(this.meterTemperature);
            this.groupBoxGeneric.Controls.Add(this.meterEnergy);
            this.groupBoxGeneric.Controls.Add(this.switchStartStop);
            this.groupBoxGeneric.Controls.Add(this.meterPower);
            this.groupBoxGeneric.Controls.Add(this.meterVoltage);
            this.groupBoxGeneric.Controls.Add(this.meterCurrent);
            this.groupBoxGeneric.Location = new System.Drawing.Point(3, 3);
            this.groupBoxGeneric.Name = "groupBoxGeneric";
            this.groupBoxGeneric.Size = new System.Drawing.Size(692, 175);
            this.groupBoxGeneric.TabIndex = 7;
            this.groupBoxGeneric.TabStop = false;
            this.groupBoxGeneric.Text = "groupBox1";
            // 
            // ledOverheat
            // 
            this.ledOverheat.Location = new System.Drawing.Point(593, 20);
            this.ledOverheat.Name = "ledOverheat";
            this.ledOverheat.Size = new System.Drawing.Size(65, 61);
            this.ledOverheat.TabIndex = 7;
            this.ledOverheat.Title = "Overheat";
            // 
            // meterTemperature
            // 
            this.meterTemperature.Location = new System.Drawing.Point(576, 87);
            this.meterTemperature.Name = "meterTemperature";
            this.meterTemperature.Size = new System.Drawing.Size(107, 76);
            this.meterTemperature.TabIndex = 6;
            this.meterTemperature.Title = "Temperature";
            // 
            // meterEnergy
            // 
            this.meterEnergy.Location = new System.Drawing.Point(463, 87);
            this.meterEnergy.Name = "meterEnergy";
            this.meterEnergy.Size = new System.Drawing.Size(107, 76);
            this.meterEnergy.TabIndex = 5;
            this.meterEnergy.Title = "Energy";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new System.Drawing.Point(6, 72);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 91);
            this.switchStartStop.TabIndex = 1;
            this.switchStartStop.Title = "Start/Stop";
            // 
            // meterPower
            // 
            this.meterPower.Location = new System.Drawing.Point(350, 87);
            this.meterPower.Name = "meterPower";
            this.meterPower.Size = new System.Drawing.Size(107, 76);
            this.meterPower.TabIndex = 4;
            this.meterPower.Title = "Power";
            // 
            // meterVoltage
            // 
            this.meterVoltage.Location = new System.Drawing.Point(124, 87);
            this.meterVoltage.Name = "meterVoltage";
            this.meterVoltage.Size = new System.Drawing.Size(107, 76);
            this.meterVoltage.TabIndex = 2;
            this.meterVoltage.Title = "Voltage";
            // 
            // meterCurrent
            // 
            this.meterCurrent.Location = new System.Drawing.Point(237, 87);
            this.meterCurrent.Name = "meterCurrent";
            this.meterCurrent.Size = new System.Drawing.Size(107, 76);
            this.meterCurrent.TabIndex = 3;
            this.meterCurrent.Title = "Current";
            // 
            // GenericFunction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxGeneric);
            this.Name = "GenericFunction";
            this.Size = new System.Drawing.Size(698, 182);
            this.groupBoxGeneric.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Designer generated code

        #endregion components methods
    }
}
