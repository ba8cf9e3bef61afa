/*
 * Combines a voltage knob with a temperature meter, an overheat LED and a start/stop switch in one
 * titled box, and has no current, power or energy meters. The constructor creates and places the
 * four controls, then sets their translated titles. Connect binds each control to its member of
 * the computer's power supply connection, so it can only run once computer is set. Title and
 * UpdateComputerColor both work through the group box.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OpcUtil.LVDacEms;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    public class GenericPowerFunction : ScadaItem
    {
        #region Private attributes

        //connection
        private OpcInstPowerSupply opcPowerSupply = null;

        private IContainer components = null;
        /// <summary>
        /// Parent of the knob, meter, LED and switch; its Text is the item's Title.
        /// </summary>
        private Controls.ResizableGroupBox groupBoxPower;
        private Controls.ScadaLed ledOverheat;
        private Controls.ScadaMeter meterTemperature;
        /// <summary>
        /// The knob is 121 px wide at x = 6. The switch starts at 6 + 121 + 6 = 133, and the meter
        /// starts at 133 + 112 + 6 = 251.
        /// </summary>
        private Controls.ScadaKnob knobVoltage;
        private Controls.ScadaSwitch switchStartStop;
        #endregion Private attributes

        #region Constructors

        /// <summary>
        /// Public contructor
        /// </summary>
        public GenericPowerFunction()
        {
            // InitializeControls relies on the fields that InitializeComponent fills, so the two
            // calls must stay in this order.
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

            // The explicit cast throws InvalidCastException if the connection's power supply is
            // not a DataInstPowerSupply. Later lines then never run.
            knobVoltage.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).VoltageKnob);
            meterTemperature.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).TemperatureMeter);
            ledOverheat.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).OverheatLed);
            switchStartStop.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).StartStopSwitch);

        }

        /// <summary>
        /// Initialize controls value (title, min, max, units etc.)
        /// </summary>
        public override void InitializeControls()
        {
            base.InitializeControls();

            // Translated titles overwrite the English ones from the designer.
            knobVoltage.Title = Strings.Voltage;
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
                // The getter reads the box's current text directly.
                return groupBoxPower.Text;
            }

            set
            {
                // The box is set before base.Title, so a read straight after a set returns the new
                // value.
                groupBoxPower.Text = value;
                base.Title = value;
            }
        }

        #endregion Public properties

        #region Public instance methods

        //action to do when computer color has changed
        //change title color
        public override void UpdateComputerColor()
        {
            // Recolors only the group box, using the color of the computer this item is attached
            // to.
            groupBoxPower.SetForeColor(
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
            // No container is created here, so components is null and disposal of the children
            // rests on base.Dispose, which in WinForms covers the controls in Controls.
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
            this.groupBoxPower = new ScadaApplication.Controls.ResizableGroupBox();
            this.ledOverheat = new ScadaApplication.Controls.ScadaLed();
            this.meterTemperature = new ScadaApplication.Controls.ScadaMeter();
            this.knobVoltage = new ScadaApplication.Controls.ScadaKnob();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.groupBoxPower.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxPower
            // 
            this.groupBoxPower.Controls.Add(this.ledOverheat);
            this.groupBoxPower.Controls.Add(this.meterTemperature);
            this.groupBoxPower.Controls.Add(this.knobVoltage);
            this.groupBoxPower.Controls.Add(this.switchStartStop);
            this.groupBoxPower.Location = new System.Drawing.Point(3, 3);
            this.groupBoxPower.Name = "groupBoxPower";
            this.groupBoxPower.Size = new System.Drawing.Size(364, 269);
            this.groupBoxPower.TabIndex = 7;
            this.groupBoxPower.TabStop = false;
            this.groupBoxPower.Text = "groupBox1";
            // 
            // ledOverheat
            // 
            this.ledOverheat.Location = new System.Drawing.Point(268, 36);
            this.ledOverheat.Name = "ledOverheat";
            this.ledOverheat.Size = new System.Drawing.Size(65, 61);
            this.ledOverheat.TabIndex = 7;
            this.ledOverheat.Title = "Overheat";
            // 
            // meterTemperature
            // 
            this.meterTemperature.Location = new System.Drawing.Point(251, 103);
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
            // switchStartStop
            // 
            this.switchStartStop.Location = new System.Drawing.Point(133, 88);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 91);
            this.switchStartStop.TabIndex = 1;
            this.switchStartStop.Title = "Start/Stop";
            // 
            // GenericPowerFunction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxPower);
            this.Name = "GenericPowerFunction";
            this.Size = new System.Drawing.Size(372, 277);
            this.groupBoxPower.ResumeLayout(false);
            this.groupBoxPower.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Designer generated code

        #endregion components methods
    }
}
