using System.Windows.Forms;
using System.Drawing;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    partial class FunctionWindTurbine
    {
        #region Variables

        private System.ComponentModel.IContainer components = null;

        private ScadaApplication.Controls.ScadaSwitch switchStartStop;
        private ScadaApplication.Controls.ScadaMeter meterSpeed;
        private ScadaApplication.Controls.ScadaMeter meterTorque;
        private ScadaApplication.Controls.ScadaMeter meterPower;
        private ScadaApplication.Controls.ScadaMeter meterEnergy;
        private ScadaApplication.Controls.ResizableGroupBox groupBoxWindTurbine;
        private ScadaApplication.Controls.ScadaLed ledOverheat;
        private ScadaApplication.Controls.ScadaMeter meterTemperature;
        private ScadaApplication.Controls.ScadaSlider sliderWindSpeed;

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
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.meterSpeed = new ScadaApplication.Controls.ScadaMeter();
            this.meterTorque = new ScadaApplication.Controls.ScadaMeter();
            this.meterPower = new ScadaApplication.Controls.ScadaMeter();
            this.meterEnergy = new ScadaApplication.Controls.ScadaMeter();
            this.groupBoxWindTurbine = new ScadaApplication.Controls.ResizableGroupBox();
            this.ledOverheat = new ScadaApplication.Controls.ScadaLed();
            this.meterTemperature = new ScadaApplication.Controls.ScadaMeter();
            this.sliderWindSpeed = new ScadaApplication.Controls.ScadaSlider();
            this.groupBoxWindTurbine.SuspendLayout();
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
            // meterSpeed
            //
            this.meterSpeed.Location = new System.Drawing.Point(251, 103);
            this.meterSpeed.Name = "meterSpeed";
            this.meterSpeed.Size = new System.Drawing.Size(107, 76);
            this.meterSpeed.TabIndex = 2;
            this.meterSpeed.Title = "Speed";
            //
            // meterTorque
            //
            this.meterTorque.Location = new System.Drawing.Point(364, 103);
            this.meterTorque.Name = "meterTorque";
            this.meterTorque.Size = new System.Drawing.Size(107, 76);
            this.meterTorque.TabIndex = 3;
            this.meterTorque.Title = "Torque";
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
            // groupBoxWindTurbine
            //
            this.groupBoxWindTurbine.Controls.Add(this.sliderWindSpeed);
            this.groupBoxWindTurbine.Controls.Add(this.ledOverheat);
            this.groupBoxWindTurbine.Controls.Add(this.meterTemperature);
            this.groupBoxWindTurbine.Controls.Add(this.meterEnergy);
            this.groupBoxWindTurbine.Controls.Add(this.switchStartStop);
            this.groupBoxWindTurbine.Controls.Add(this.meterPower);
            this.groupBoxWindTurbine.Controls.Add(this.meterSpeed);
            this.groupBoxWindTurbine.Controls.Add(this.meterTorque);
            this.groupBoxWindTurbine.Location = new System.Drawing.Point(3, 3);
            this.groupBoxWindTurbine.Name = "groupBoxWindTurbine";
            this.groupBoxWindTurbine.Size = new System.Drawing.Size(817, 199);
            this.groupBoxWindTurbine.TabIndex = 6;
            this.groupBoxWindTurbine.TabStop = false;
            this.groupBoxWindTurbine.Text = "groupBox1";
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
            // sliderWindSpeed
            //
            this.sliderWindSpeed.Location = new System.Drawing.Point(6, 19);
            this.sliderWindSpeed.MaxText = "lvLabel1";
            this.sliderWindSpeed.MinText = "lvLabel1";
            this.sliderWindSpeed.Name = "sliderWindSpeed";
            this.sliderWindSpeed.Size = new System.Drawing.Size(125, 177);
            this.sliderWindSpeed.TabIndex = 8;
            this.sliderWindSpeed.Title = "Wind Speed (m/s)";
            //
            // FunctionWindTurbine
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxWindTurbine);
            this.Name = "FunctionWindTurbine";
            this.Size = new System.Drawing.Size(827, 207);
            this.groupBoxWindTurbine.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
