using System.Windows.Forms;
using System.Drawing;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    partial class GenericFunction
    {
        #region Variables

        private System.ComponentModel.IContainer components = null;

        private ScadaApplication.Controls.ResizableGroupBox groupBoxGeneric;
        private ScadaApplication.Controls.ScadaLed ledOverheat;
        private ScadaApplication.Controls.ScadaMeter meterTemperature;
        private ScadaApplication.Controls.ScadaMeter meterEnergy;
        private ScadaApplication.Controls.ScadaSwitch switchStartStop;
        private ScadaApplication.Controls.ScadaMeter meterPower;
        private ScadaApplication.Controls.ScadaMeter meterSpeed;
        private ScadaApplication.Controls.ScadaMeter meterTorque;

        #endregion Variables

        #region Public Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Public Methods

        #region Initialization

        private void InitializeComponent()
        {
            this.groupBoxGeneric = new ScadaApplication.Controls.ResizableGroupBox();
            this.ledOverheat = new ScadaApplication.Controls.ScadaLed();
            this.meterTemperature = new ScadaApplication.Controls.ScadaMeter();
            this.meterEnergy = new ScadaApplication.Controls.ScadaMeter();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.meterPower = new ScadaApplication.Controls.ScadaMeter();
            this.meterSpeed = new ScadaApplication.Controls.ScadaMeter();
            this.meterTorque = new ScadaApplication.Controls.ScadaMeter();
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
            this.groupBoxGeneric.Controls.Add(this.meterSpeed);
            this.groupBoxGeneric.Controls.Add(this.meterTorque);
            this.groupBoxGeneric.Location = new System.Drawing.Point(3, 3);
            this.groupBoxGeneric.Name = "groupBoxGeneric";
            this.groupBoxGeneric.Size = new System.Drawing.Size(693, 169);
            this.groupBoxGeneric.TabIndex = 7;
            this.groupBoxGeneric.TabStop = false;
            this.groupBoxGeneric.Text = "groupBox1";
            // 
            // ledOverheat
            // 
            this.ledOverheat.Location = new System.Drawing.Point(593, 14);
            this.ledOverheat.Name = "ledOverheat";
            this.ledOverheat.Size = new System.Drawing.Size(65, 61);
            this.ledOverheat.TabIndex = 7;
            this.ledOverheat.Title = "Overheat";
            // 
            // meterTemperature
            // 
            this.meterTemperature.Location = new System.Drawing.Point(576, 81);
            this.meterTemperature.Name = "meterTemperature";
            this.meterTemperature.Size = new System.Drawing.Size(107, 76);
            this.meterTemperature.TabIndex = 6;
            this.meterTemperature.Title = "Temperature";
            // 
            // meterEnergy
            // 
            this.meterEnergy.Location = new System.Drawing.Point(463, 81);
            this.meterEnergy.Name = "meterEnergy";
            this.meterEnergy.Size = new System.Drawing.Size(107, 76);
            this.meterEnergy.TabIndex = 5;
            this.meterEnergy.Title = "Energy";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new System.Drawing.Point(6, 66);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 91);
            this.switchStartStop.TabIndex = 1;
            this.switchStartStop.Title = "Start/Stop";
            // 
            // meterPower
            // 
            this.meterPower.Location = new System.Drawing.Point(350, 81);
            this.meterPower.Name = "meterPower";
            this.meterPower.Size = new System.Drawing.Size(107, 76);
            this.meterPower.TabIndex = 4;
            this.meterPower.Title = "Power";
            // 
            // meterSpeed
            // 
            this.meterSpeed.Location = new System.Drawing.Point(124, 81);
            this.meterSpeed.Name = "meterSpeed";
            this.meterSpeed.Size = new System.Drawing.Size(107, 76);
            this.meterSpeed.TabIndex = 2;
            this.meterSpeed.Title = "Speed";
            // 
            // meterTorque
            // 
            this.meterTorque.Location = new System.Drawing.Point(237, 81);
            this.meterTorque.Name = "meterTorque";
            this.meterTorque.Size = new System.Drawing.Size(107, 76);
            this.meterTorque.TabIndex = 3;
            this.meterTorque.Title = "Torque";
            // 
            // GenericFunction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxGeneric);
            this.Name = "GenericFunction";
            this.Size = new System.Drawing.Size(701, 179);
            this.groupBoxGeneric.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
