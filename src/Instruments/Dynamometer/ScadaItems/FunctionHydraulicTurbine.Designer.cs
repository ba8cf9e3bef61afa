using System.Windows.Forms;
using System.Drawing;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    partial class FunctionHydraulicTurbine
    {
        #region Variables

        private System.ComponentModel.IContainer components = null;

        private ScadaApplication.Controls.ScadaSwitch switchStartStop;
        private ScadaApplication.Controls.ScadaMeter meterSpeed;
        private ScadaApplication.Controls.ScadaMeter meterTorque;
        private ScadaApplication.Controls.ScadaMeter meterPower;
        private ScadaApplication.Controls.ScadaMeter meterEnergy;
        private ScadaApplication.Controls.ResizableGroupBox groupBoxHydraulicTurbine;
        private ScadaApplication.Controls.ScadaLed ledOverheat;
        private ScadaApplication.Controls.ScadaMeter meterTemperature;
        private ScadaApplication.Controls.ScadaSlider sliderVaneSpeed;
        private ScadaApplication.Controls.ScadaMeter meterVaneOpening;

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
            this.groupBoxHydraulicTurbine = new ScadaApplication.Controls.ResizableGroupBox();
            this.meterVaneOpening = new ScadaApplication.Controls.ScadaMeter();
            this.sliderVaneSpeed = new ScadaApplication.Controls.ScadaSlider();
            this.ledOverheat = new ScadaApplication.Controls.ScadaLed();
            this.meterTemperature = new ScadaApplication.Controls.ScadaMeter();
            this.groupBoxHydraulicTurbine.SuspendLayout();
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
            this.meterSpeed.Location = new System.Drawing.Point(364, 103);
            this.meterSpeed.Name = "meterSpeed";
            this.meterSpeed.Size = new System.Drawing.Size(107, 76);
            this.meterSpeed.TabIndex = 2;
            this.meterSpeed.Title = "Speed";
            //
            // meterTorque
            //
            this.meterTorque.Location = new System.Drawing.Point(477, 103);
            this.meterTorque.Name = "meterTorque";
            this.meterTorque.Size = new System.Drawing.Size(107, 76);
            this.meterTorque.TabIndex = 3;
            this.meterTorque.Title = "Torque";
            //
            // meterPower
            //
            this.meterPower.Location = new System.Drawing.Point(590, 103);
            this.meterPower.Name = "meterPower";
            this.meterPower.Size = new System.Drawing.Size(107, 76);
            this.meterPower.TabIndex = 4;
            this.meterPower.Title = "Power";
            //
            // meterEnergy
            //
            this.meterEnergy.Location = new System.Drawing.Point(703, 103);
            this.meterEnergy.Name = "meterEnergy";
            this.meterEnergy.Size = new System.Drawing.Size(107, 76);
            this.meterEnergy.TabIndex = 5;
            this.meterEnergy.Title = "Energy";
            //
            // groupBoxHydraulicTurbine
            //
            this.groupBoxHydraulicTurbine.Controls.Add(this.meterVaneOpening);
            this.groupBoxHydraulicTurbine.Controls.Add(this.sliderVaneSpeed);
            this.groupBoxHydraulicTurbine.Controls.Add(this.ledOverheat);
            this.groupBoxHydraulicTurbine.Controls.Add(this.meterTemperature);
            this.groupBoxHydraulicTurbine.Controls.Add(this.meterEnergy);
            this.groupBoxHydraulicTurbine.Controls.Add(this.switchStartStop);
            this.groupBoxHydraulicTurbine.Controls.Add(this.meterPower);
            this.groupBoxHydraulicTurbine.Controls.Add(this.meterSpeed);
            this.groupBoxHydraulicTurbine.Controls.Add(this.meterTorque);
            this.groupBoxHydraulicTurbine.Location = new System.Drawing.Point(3, 3);
            this.groupBoxHydraulicTurbine.Name = "groupBoxHydraulicTurbine";
            this.groupBoxHydraulicTurbine.Size = new System.Drawing.Size(932, 199);
            this.groupBoxHydraulicTurbine.TabIndex = 6;
            this.groupBoxHydraulicTurbine.TabStop = false;
            this.groupBoxHydraulicTurbine.Text = "groupBox1";
            //
            // meterVaneOpening
            //
            this.meterVaneOpening.Location = new System.Drawing.Point(251, 103);
            this.meterVaneOpening.Name = "meterVaneOpening";
            this.meterVaneOpening.Size = new System.Drawing.Size(107, 76);
            this.meterVaneOpening.TabIndex = 9;
            this.meterVaneOpening.Title = "Vane Opening";
            //
            // sliderVaneSpeed
            //
            this.sliderVaneSpeed.Location = new System.Drawing.Point(6, 19);
            this.sliderVaneSpeed.MaxText = "Open";
            this.sliderVaneSpeed.MinText = "Close";
            this.sliderVaneSpeed.Name = "sliderVaneSpeed";
            this.sliderVaneSpeed.Size = new System.Drawing.Size(125, 177);
            this.sliderVaneSpeed.TabIndex = 8;
            this.sliderVaneSpeed.Title = "Vane Hydraulic Servomotor Ctrl";
            this.sliderVaneSpeed.ZeroReturn = false;
            this.sliderVaneSpeed.ZeroText = "0";
            //
            // ledOverheat
            //
            this.ledOverheat.Location = new System.Drawing.Point(833, 36);
            this.ledOverheat.Name = "ledOverheat";
            this.ledOverheat.Size = new System.Drawing.Size(65, 61);
            this.ledOverheat.TabIndex = 7;
            this.ledOverheat.Title = "Overheat";
            //
            // meterTemperature
            //
            this.meterTemperature.Location = new System.Drawing.Point(816, 103);
            this.meterTemperature.Name = "meterTemperature";
            this.meterTemperature.Size = new System.Drawing.Size(107, 76);
            this.meterTemperature.TabIndex = 6;
            this.meterTemperature.Title = "Temperature";
            //
            // FunctionHydraulicTurbine
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxHydraulicTurbine);
            this.Name = "FunctionHydraulicTurbine";
            this.Size = new System.Drawing.Size(938, 207);
            this.groupBoxHydraulicTurbine.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
