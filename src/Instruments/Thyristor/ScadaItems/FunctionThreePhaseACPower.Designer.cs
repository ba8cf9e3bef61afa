namespace ScadaApplication.Instruments.Thyristor.ScadaItems
{
    partial class FunctionThreePhaseACPower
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
            this.groupBoxThyristor = new ScadaApplication.Controls.ResizableGroupBox();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.knobFiringAngle = new ScadaApplication.Controls.ScadaKnob();
            this.meterFiringAngle = new ScadaApplication.Controls.ScadaMeter();
            this.meterDutyCycle = new ScadaApplication.Controls.ScadaMeter();
            this.knobOnTimeSync = new ScadaApplication.Controls.ScadaKnob();
            this.groupBoxThyristor.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxThyristor
            // 
            this.groupBoxThyristor.Controls.Add(this.switchStartStop);
            this.groupBoxThyristor.Controls.Add(this.knobFiringAngle);
            this.groupBoxThyristor.Controls.Add(this.meterFiringAngle);
            this.groupBoxThyristor.Controls.Add(this.meterDutyCycle);
            this.groupBoxThyristor.Controls.Add(this.knobOnTimeSync);
            this.groupBoxThyristor.Location = new System.Drawing.Point(3, 3);
            this.groupBoxThyristor.Name = "groupBoxThyristor";
            this.groupBoxThyristor.Size = new System.Drawing.Size(607, 270);
            this.groupBoxThyristor.TabIndex = 2;
            this.groupBoxThyristor.TabStop = false;
            this.groupBoxThyristor.Text = "Three Phase AC Power";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new System.Drawing.Point(264, 88);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 90);
            this.switchStartStop.TabIndex = 111;
            this.switchStartStop.Title = "Start / Stop";
            // 
            // knobFiringAngle
            // 
            this.knobFiringAngle.AutoSize = true;
            this.knobFiringAngle.Location = new System.Drawing.Point(6, 19);
            this.knobFiringAngle.Name = "knobFiringAngle";
            this.knobFiringAngle.Size = new System.Drawing.Size(123, 246);
            this.knobFiringAngle.TabIndex = 104;
            this.knobFiringAngle.Title = "Firing Angle";
            // 
            // meterFiringAngle
            // 
            this.meterFiringAngle.Location = new System.Drawing.Point(382, 102);
            this.meterFiringAngle.Name = "meterFiringAngle";
            this.meterFiringAngle.Size = new System.Drawing.Size(107, 76);
            this.meterFiringAngle.TabIndex = 103;
            this.meterFiringAngle.Title = "Firing Angle";
            // 
            // meterDutyCycle
            // 
            this.meterDutyCycle.Location = new System.Drawing.Point(495, 102);
            this.meterDutyCycle.Name = "meterDutyCycle";
            this.meterDutyCycle.Size = new System.Drawing.Size(107, 76);
            this.meterDutyCycle.TabIndex = 94;
            this.meterDutyCycle.Title = "Duty Cycle";
            // 
            // knobOnTimeSync
            // 
            this.knobOnTimeSync.AutoSize = true;
            this.knobOnTimeSync.Location = new System.Drawing.Point(135, 19);
            this.knobOnTimeSync.Name = "knobOnTimeSync";
            this.knobOnTimeSync.Size = new System.Drawing.Size(123, 246);
            this.knobOnTimeSync.TabIndex = 93;
            this.knobOnTimeSync.Title = "On Time Sync";
            // 
            // ThreePhaseACPower
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxThyristor);
            this.Name = "ThreePhaseACPower";
            this.Size = new System.Drawing.Size(620, 282);
            this.groupBoxThyristor.ResumeLayout(false);
            this.groupBoxThyristor.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Controls.ResizableGroupBox groupBoxThyristor;
        private Controls.ScadaSwitch switchStartStop;
        private Controls.ScadaKnob knobFiringAngle;
        private Controls.ScadaMeter meterFiringAngle;
        private Controls.ScadaMeter meterDutyCycle;
        private Controls.ScadaKnob knobOnTimeSync;
    }
}
