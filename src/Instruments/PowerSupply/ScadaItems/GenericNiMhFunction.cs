/*
 * Shows the same power supply readings and start/stop switch as GenericFunction, but has no
 * overheat LED, so it binds six controls instead of seven. Because the switch sits at the top of
 * the box at y = 19, the box is only 121 px tall and the item 126 px tall. The constructor lays
 * the controls out and then gives them translated titles. Connect later attaches each control to
 * the computer's power supply connection. Title and color changes go through the single group box.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OpcUtil.LVDacEms;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    public class GenericNiMhFunction : ScadaItem
    {
        #region Private attributes

        //connection
        private OpcInstPowerSupply opcPowerSupply = null;

        private IContainer components = null;
        /// <summary>
        /// Holds all six controls; its Text doubles as this item's Title.
        /// </summary>
        private Controls.ResizableGroupBox groupBoxNiMhGeneric;
        private Controls.ScadaMeter meterTemperature;
        private Controls.ScadaMeter meterEnergy;
        /// <summary>
        /// The switch is 91 px tall at y = 19, which ends at 110. This lines up with the bottoms of
        /// the meters, which sit at y = 34 and are 76 px tall.
        /// </summary>
        private Controls.ScadaSwitch switchStartStop;
        private Controls.ScadaMeter meterPower;
        private Controls.ScadaMeter meterVoltage;
        private Controls.ScadaMeter meterCurrent;

        #endregion Private attributes

        #region Constructors

        /// <summary>
        /// Public contructor
        /// </summary>
        public GenericNiMhFunction()
        {
            // The order matters: InitializeControls sets titles on the controls that
            // InitializeComponent creates, so calling it first would fail on null fields.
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

            // Every line casts the stored connection to DataInstPowerSupply. A connection of
            // another type makes this first cast throw InvalidCastException, and then nothing gets
            // bound.
            meterVoltage.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).VoltageMeter);
            meterCurrent.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).CurrentMeter);
            meterPower.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).PowerMeter);
            meterEnergy.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).EnergyMeter);
            meterTemperature.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).TemperatureMeter);
            // OverheatLed is not bound here, since this item has no LED.
            switchStartStop.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).StartStopSwitch);

        }

        /// <summary>
        /// Initialize controls value (title, min, max, units etc.)
        /// </summary>
        public override void InitializeControls()
        {
            base.InitializeControls();

            // These translated strings replace the English designer titles.
            meterVoltage.Title = Strings.Voltage;
            meterCurrent.Title = Strings.Current;
            meterPower.Title = Strings.Power;
            meterEnergy.Title = Strings.Energy;
            meterTemperature.Title = Strings.Temperature;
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
                // The title lives in the group box, so reading it needs no separate field.
                return groupBoxNiMhGeneric.Text;
            }

            set
            {
                // The box is updated first and then base.Title, so both hold the same text.
                groupBoxNiMhGeneric.Text = value;
                base.Title = value;
            }
        }

        #endregion Public properties

        #region Public instance methods

        //action to do when computer color has changed
        //change title color
        public override void UpdateComputerColor()
        {
            // computer must already be assigned, or this throws NullReferenceException.
            groupBoxNiMhGeneric.SetForeColor(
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
            // components is never assigned in this class, so the check fails and the child
            // controls are left to base.Dispose, which in WinForms disposes the controls in
            // Controls.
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
            this.groupBoxNiMhGeneric = new ScadaApplication.Controls.ResizableGroupBox();
            this.meterTemperature = new ScadaApplication.Controls.ScadaMeter();
            this.meterEnergy = new ScadaApplication.Controls.ScadaMeter();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.meterPower = new ScadaApplication.Controls.ScadaMeter();
            this.meterVoltage = new ScadaApplication.Controls.ScadaMeter();
            this.meterCurrent = new ScadaApplication.Controls.ScadaMeter();
            this.groupBoxNiMhGeneric.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxNiMhGeneric
            // 
            this.groupBoxNiMhGeneric.Controls.Add(this.meterTemperature);
            this.groupBoxNiMhGeneric.Controls.Add(this.meterEnergy);
            this.groupBoxNiMhGeneric.Controls.Add(this.switchStartStop);
            this.groupBoxNiMhGeneric.Controls.Add(this.meterPower);
            this.groupBoxNiMhGeneric.Controls.Add(this.meterVoltage);
            this.groupBoxNiMhGeneric.Controls.Add(this.meterCurrent);
            this.groupBoxNiMhGeneric.Location = new System.Drawing.Point(3, 3);
            this.groupBoxNiMhGeneric.Name = "groupBoxNiMhGeneric";
            this.groupBoxNiMhGeneric.Size = new System.Drawing.Size(692, 121);
            this.groupBoxNiMhGeneric.TabIndex = 7;
            this.groupBoxNiMhGeneric.TabStop = false;
            this.groupBoxNiMhGeneric.Text = "groupBox1";
            // 
            // meterTemperature
            // 
            this.meterTemperature.Location = new System.Drawing.Point(576, 34);
            this.meterTemperature.Name = "meterTemperature";
            this.meterTemperature.Size = new System.Drawing.Size(107, 76);
            this.meterTemperature.TabIndex = 6;
            this.meterTemperature.Title = "Temperature";
            // 
            // meterEnergy
            // 
            this.meterEnergy.Location = new System.Drawing.Point(463, 34);
            this.meterEnergy.Name = "meterEnergy";
            this.meterEnergy.Size = new System.Drawing.Size(107, 76);
            this.meterEnergy.TabIndex = 5;
            this.meterEnergy.Title = "Energy";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new System.Drawing.Point(6, 19);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 91);
            this.switchStartStop.TabIndex = 1;
            this.switchStartStop.Title = "Start/Stop";
            // 
            // meterPower
            // 
            this.meterPower.Location = new System.Drawing.Point(350, 34);
            this.meterPower.Name = "meterPower";
            this.meterPower.Size = new System.Drawing.Size(107, 76);
            this.meterPower.TabIndex = 4;
            this.meterPower.Title = "Power";
            // 
            // meterVoltage
            // 
            this.meterVoltage.Location = new System.Drawing.Point(124, 34);
            this.meterVoltage.Name = "meterVoltage";
            this.meterVoltage.Size = new System.Drawing.Size(107, 76);
            this.meterVoltage.TabIndex = 2;
            this.meterVoltage.Title = "Voltage";
            // 
            // meterCurrent
            // 
            this.meterCurrent.Location = new System.Drawing.Point(237, 34);
            this.meterCurrent.Name = "meterCurrent";
            this.meterCurrent.Size = new System.Drawing.Size(107, 76);
            this.meterCurrent.TabIndex = 3;
            this.meterCurrent.Title = "Current";
            // 
            // GenericNiMhFunction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxNiMhGeneric);
            this.Name = "GenericNiMhFunction";
            this.Size = new System.Drawing.Size(698, 126);
            this.groupBoxNiMhGeneric.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Designer generated code

        #endregion components methods
    }
}
