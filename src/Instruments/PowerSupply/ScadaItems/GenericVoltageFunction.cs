/*
 * Gives the fullest power supply panel. It has a voltage knob, the voltage, current, power, energy
 * and temperature meters, an overheat LED and a start/stop switch, all in one titled box. The
 * constructor places the controls, then sets translated titles on them. Connect binds each of the
 * eight controls to its matching member of the computer's power supply connection. The group box
 * carries both the item's title and its color.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OpcUtil.LVDacEms;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    public class GenericVoltageFunction : ScadaItem
    {
        #region Private attributes

        //connection
        private OpcInstPowerSupply opcPowerSupply = null;

        private IContainer components = null;
        /// <summary>
        /// Holds all eight controls; its Text is read and written as the item's Title.
        /// </summary>
        private Controls.ResizableGroupBox groupBoxVoltage;
        private Controls.ScadaLed ledOverheat;
        private Controls.ScadaMeter meterTemperature;
        /// <summary>
        /// The knob and meterVoltage both carry the Voltage title. The knob is bound to VoltageKnob
        /// and the meter to VoltageMeter.
        /// </summary>
        private Controls.ScadaKnob knobVoltage;
        private Controls.ScadaMeter meterEnergy;
        private Controls.ScadaSwitch switchStartStop;
        /// <summary>
        /// Meters are 107 px wide and placed 113 px apart, at x = 251, 364, 477, 590 and 703. The
        /// last one ends at 810, inside the box's width of 817.
        /// </summary>
        private Controls.ScadaMeter meterPower;
        private Controls.ScadaMeter meterVoltage;
        private Controls.ScadaMeter meterCurrent;
        #endregion Private attributes

        #region Constructors

        /// <summary>
        /// Public contructor
        /// </summary>
        public GenericVoltageFunction()
        {
            // InitializeControls sets titles on the controls created by InitializeComponent, so it
            // must come second to avoid a NullReferenceException.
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

            // Each line casts to DataInstPowerSupply. A connection of another type throws
            // InvalidCastException here, before any control is bound.
            knobVoltage.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).VoltageKnob);
            meterVoltage.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).VoltageMeter);
            meterCurrent.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).CurrentMeter);
            meterPower.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).PowerMeter);
            meterEnergy.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).EnergyMeter);
            meterTemperature.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).TemperatureMeter);
            ledOverheat.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).OverheatLed);
            // After this, each of the eight controls is bound to a different member of the power
            // supply.
            switchStartStop.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).StartStopSwitch);

        }

        /// <summary>
        /// Initialize controls value (title, min, max, units etc.)
        /// </summary>
        public override void InitializeControls()
        {
            base.InitializeControls();

            // The same translated Voltage string goes on both the knob and the meter.
            knobVoltage.Title = Strings.Voltage;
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
                // The getter returns the group box's text.
                return groupBoxVoltage.Text;
            }

            set
            {
                // The box is written first and base.Title second, so both sources agree after any
                // set.
                groupBoxVoltage.Text = value;
                base.Title = value;
            }
        }

        #endregion Public properties

        #region Public instance methods

        //action to do when computer color has changed
        //change title color
        public override void UpdateComputerColor()
        {
            // computer must be set before this runs, because its ComputerColor is used to recolor
            // the group box.
            groupBoxVoltage.SetForeColor(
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
            // components stays null in this class, so only base.Dispose runs. In WinForms that
            // also disposes the child controls.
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
            this.groupBoxVoltage = new ScadaApplication.Controls.ResizableGroupBox();
            this.ledOverheat = new ScadaApplication.Controls.ScadaLed();
            this.meterTemperature = new ScadaApplication.Controls.ScadaMeter();
            this.knobVoltage = new ScadaApplication.Controls.ScadaKnob();
            this.meterEnergy = new ScadaApplication.Controls.ScadaMeter();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.meterPower = new ScadaApplication.Controls.ScadaMeter();
            this.meterVoltage = new ScadaApplication.Controls.ScadaMeter();
            this.meterCurrent = new ScadaApplication.Controls.ScadaMeter();
            this.groupBoxVoltage.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxVoltage
            // 
            this.groupBoxVoltage.Controls.Add(this.ledOverheat);
            this.groupBoxVoltage.Controls.Add(this.meterTemperature);
            this.groupBoxVoltage.Controls.Add(this.knobVoltage);
            this.groupBoxVoltage.Controls.Add(this.meterEnergy);
            this.groupBoxVoltage.Controls.Add(this.switchStartStop);
            this.groupBoxVoltage.Controls.Add(this.meterPower);
            this.groupBoxVoltage.Controls.Add(this.meterVoltage);
            this.groupBoxVoltage.Controls.Add(this.meterCurrent);
            this.groupBoxVoltage.Location = new System.Drawing.Point(3, 3);
            this.groupBoxVoltage.Name = "groupBoxVoltage";
            this.groupBoxVoltage.Size = new System.Drawing.Size(817, 265);
            this.groupBoxVoltage.TabIndex = 7;
            this.groupBoxVoltage.TabStop = false;
            this.groupBoxVoltage.Text = "groupBox1";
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
            // knobVoltage
            // 
            this.knobVoltage.AutoSize = true;
            this.knobVoltage.Location = new System.Drawing.Point(6, 19);
            this.knobVoltage.MaxAngle = 3630F;
            this.knobVoltage.Name = "knobVoltage";
            this.knobVoltage.Size = new System.Drawing.Size(121, 241);
            this.knobVoltage.TabIndex = 0;
            this.knobVoltage.Title = "Voltage";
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
            // GenericVoltageFunction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxVoltage);
            this.Name = "GenericVoltageFunction";
            this.Size = new System.Drawing.Size(826, 275);
            this.groupBoxVoltage.ResumeLayout(false);
            this.groupBoxVoltage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Designer generated code

        #endregion components methods
    }
}
