namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    partial class GenericTorqueFunction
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
            this.knobTorque = new ScadaApplication.Controls.ScadaKnob();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.meterSpeed = new ScadaApplication.Controls.ScadaMeter();
            this.meterTorque = new ScadaApplication.Controls.ScadaMeter();
            this.meterPower = new ScadaApplication.Controls.ScadaMeter();
            this.meterEnergy = new ScadaApplication.Controls.ScadaMeter();
            this.groupBoxTorque = new ScadaApplication.Controls.ResizableGroupBox();
            this.ledOverheat = new ScadaApplication.Controls.ScadaLed();
            this.meterTemperature = new ScadaApplication.Controls.ScadaMeter();
            this.groupBoxTorque.SuspendLayout();
            this.SuspendLayout();
            // 
            // knobTorque
            // 
            this.knobTorque.AutoSize = true;
            this.knobTorque.Computer = null;
            this.knobTorque.IntegerKnob = false;
            this.knobTorque.Location = new System.Drawing.Point(6, 19);
            this.knobTorque.MaxAngle = 3630F;
            this.knobTorque.Mode = ModeEnum.Start;
            this.knobTorque.Name = "knobTorque";
            this.knobTorque.Size = new System.Drawing.Size(121, 241);
            this.knobTorque.TabIndex = 0;
            this.knobTorque.Title = "Torque";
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
            // groupBoxTorque
            // 
            this.groupBoxTorque.Controls.Add(this.ledOverheat);
            this.groupBoxTorque.Controls.Add(this.meterTemperature);
            this.groupBoxTorque.Controls.Add(this.knobTorque);
            this.groupBoxTorque.Controls.Add(this.meterEnergy);
            this.groupBoxTorque.Controls.Add(this.switchStartStop);
            this.groupBoxTorque.Controls.Add(this.meterPower);
            this.groupBoxTorque.Controls.Add(this.meterSpeed);
            this.groupBoxTorque.Controls.Add(this.meterTorque);
            this.groupBoxTorque.Location = new System.Drawing.Point(3, 3);
            this.groupBoxTorque.Name = "groupBoxTorque";
            this.groupBoxTorque.Size = new System.Drawing.Size(817, 265);
            this.groupBoxTorque.TabIndex = 6;
            this.groupBoxTorque.TabStop = false;
            this.groupBoxTorque.Text = "groupBox1";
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
            // GenericTorqueFunction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxTorque);
            this.Name = "GenericTorqueFunction";
            this.Size = new System.Drawing.Size(827, 276);
            this.groupBoxTorque.ResumeLayout(false);
            this.groupBoxTorque.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.ScadaKnob knobTorque;
        private Controls.ScadaSwitch switchStartStop;
        private Controls.ScadaMeter meterSpeed;
        private Controls.ScadaMeter meterTorque;
        private Controls.ScadaMeter meterPower;
        private Controls.ScadaMeter meterEnergy;
        private Controls.ResizableGroupBox groupBoxTorque;
        private Controls.ScadaLed ledOverheat;
        private Controls.ScadaMeter meterTemperature;
    }
}
