namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    partial class GenericSpeedFunction
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxSpeed = new ScadaApplication.Controls.ResizableGroupBox();
            this.ledOverheat = new ScadaApplication.Controls.ScadaLed();
            this.meterTemperature = new ScadaApplication.Controls.ScadaMeter();
            this.knobSpeed = new ScadaApplication.Controls.ScadaKnob();
            this.meterEnergy = new ScadaApplication.Controls.ScadaMeter();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.meterPower = new ScadaApplication.Controls.ScadaMeter();
            this.meterSpeed = new ScadaApplication.Controls.ScadaMeter();
            this.meterTorque = new ScadaApplication.Controls.ScadaMeter();
            this.groupBoxSpeed.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSpeed
            // 
            this.groupBoxSpeed.Controls.Add(this.ledOverheat);
            this.groupBoxSpeed.Controls.Add(this.meterTemperature);
            this.groupBoxSpeed.Controls.Add(this.knobSpeed);
            this.groupBoxSpeed.Controls.Add(this.meterEnergy);
            this.groupBoxSpeed.Controls.Add(this.switchStartStop);
            this.groupBoxSpeed.Controls.Add(this.meterPower);
            this.groupBoxSpeed.Controls.Add(this.meterSpeed);
            this.groupBoxSpeed.Controls.Add(this.meterTorque);
            this.groupBoxSpeed.Location = new System.Drawing.Point(3, 3);
            this.groupBoxSpeed.Name = "groupBoxSpeed";
            this.groupBoxSpeed.Size = new System.Drawing.Size(817, 265);
            this.groupBoxSpeed.TabIndex = 7;
            this.groupBoxSpeed.TabStop = false;
            this.groupBoxSpeed.Text = "groupBox1";
            // 
            // ledOverheat
            // 
            this.ledOverheat.Computer = null;
            this.ledOverheat.Location = new System.Drawing.Point(720, 36);
            this.ledOverheat.Mode = ModeEnum.Start;
            this.ledOverheat.Name = "ledOverheat";
            this.ledOverheat.Size = new System.Drawing.Size(65, 61);
            this.ledOverheat.TabIndex = 7;
            this.ledOverheat.Title = "Overheat";
            // 
            // meterTemperature
            // 
            this.meterTemperature.Computer = null;
            this.meterTemperature.Location = new System.Drawing.Point(703, 103);
            this.meterTemperature.Mode = ModeEnum.Start;
            this.meterTemperature.Name = "meterTemperature";
            this.meterTemperature.Size = new System.Drawing.Size(107, 76);
            this.meterTemperature.TabIndex = 6;
            this.meterTemperature.Title = "Temperature";
            // 
            // knobSpeed
            // 
            this.knobSpeed.AutoSize = true;
            this.knobSpeed.Computer = null;
            this.knobSpeed.IntegerKnob = false;
            this.knobSpeed.Location = new System.Drawing.Point(6, 19);
            this.knobSpeed.MaxAngle = 3630F;
            this.knobSpeed.Mode = ModeEnum.Start;
            this.knobSpeed.Name = "knobSpeed";
            this.knobSpeed.Size = new System.Drawing.Size(121, 241);
            this.knobSpeed.TabIndex = 0;
            this.knobSpeed.Title = "Speed";
            // 
            // meterEnergy
            // 
            this.meterEnergy.Computer = null;
            this.meterEnergy.Location = new System.Drawing.Point(590, 103);
            this.meterEnergy.Mode = ModeEnum.Start;
            this.meterEnergy.Name = "meterEnergy";
            this.meterEnergy.Size = new System.Drawing.Size(107, 76);
            this.meterEnergy.TabIndex = 5;
            this.meterEnergy.Title = "Energy";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Computer = null;
            this.switchStartStop.Location = new System.Drawing.Point(133, 88);
            this.switchStartStop.Mode = ModeEnum.Start;
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 91);
            this.switchStartStop.TabIndex = 1;
            this.switchStartStop.Title = "Start/Stop";
            // 
            // meterPower
            // 
            this.meterPower.Computer = null;
            this.meterPower.Location = new System.Drawing.Point(477, 103);
            this.meterPower.Mode = ModeEnum.Start;
            this.meterPower.Name = "meterPower";
            this.meterPower.Size = new System.Drawing.Size(107, 76);
            this.meterPower.TabIndex = 4;
            this.meterPower.Title = "Power";
            // 
            // meterSpeed
            // 
            this.meterSpeed.Computer = null;
            this.meterSpeed.Location = new System.Drawing.Point(251, 103);
            this.meterSpeed.Mode = ModeEnum.Start;
            this.meterSpeed.Name = "meterSpeed";
            this.meterSpeed.Size = new System.Drawing.Size(107, 76);
            this.meterSpeed.TabIndex = 2;
            this.meterSpeed.Title = "Speed";
            // 
            // meterTorque
            // 
            this.meterTorque.Computer = null;
            this.meterTorque.Location = new System.Drawing.Point(364, 103);
            this.meterTorque.Mode = ModeEnum.Start;
            this.meterTorque.Name = "meterTorque";
            this.meterTorque.Size = new System.Drawing.Size(107, 76);
            this.meterTorque.TabIndex = 3;
            this.meterTorque.Title = "Torque";
            // 
            // GenericSpeedFunction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxSpeed);
            this.Name = "GenericSpeedFunction";
            this.Size = new System.Drawing.Size(826, 275);
            this.groupBoxSpeed.ResumeLayout(false);
            this.groupBoxSpeed.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Controls.ScadaKnob knobSpeed;
        private Controls.ScadaMeter meterEnergy;
        private Controls.ScadaSwitch switchStartStop;
        private Controls.ScadaMeter meterPower;
        private Controls.ScadaMeter meterSpeed;
        private Controls.ScadaMeter meterTorque;
        private Controls.ResizableGroupBox groupBoxSpeed;
        private Controls.ScadaLed ledOverheat;
        private Controls.ScadaMeter meterTemperature;
    }
}
