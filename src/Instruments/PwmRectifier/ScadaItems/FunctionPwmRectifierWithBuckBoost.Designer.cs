namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
    partial class FunctionPwmRectifierWithBuckBoost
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
            this.groupBoxPwmRectifier = new ScadaApplication.Controls.ResizableGroupBox();
            this.knobDutyCycle = new ScadaApplication.Controls.ScadaKnob();
            this.meterDcBusVoltage = new ScadaApplication.Controls.ScadaMeter();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.meterDcBusPower = new ScadaApplication.Controls.ScadaMeter();
            this.groupBoxPwmRectifier.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxPwmRectifier
            // 
            this.groupBoxPwmRectifier.Controls.Add(this.meterDcBusPower);
            this.groupBoxPwmRectifier.Controls.Add(this.knobDutyCycle);
            this.groupBoxPwmRectifier.Controls.Add(this.meterDcBusVoltage);
            this.groupBoxPwmRectifier.Controls.Add(this.switchStartStop);
            this.groupBoxPwmRectifier.Location = new System.Drawing.Point(3, 3);
            this.groupBoxPwmRectifier.Name = "groupBoxPwmRectifier";
            this.groupBoxPwmRectifier.Size = new System.Drawing.Size(475, 265);
            this.groupBoxPwmRectifier.TabIndex = 5;
            this.groupBoxPwmRectifier.TabStop = false;
            this.groupBoxPwmRectifier.Text = "PWM Rect./Inv. with Buck/Boost Chopper";
            // 
            // knobDutyCycle
            // 
            this.knobDutyCycle.AutoSize = true;
            this.knobDutyCycle.Location = new System.Drawing.Point(6, 19);
            this.knobDutyCycle.Name = "knobDutyCycle";
            this.knobDutyCycle.Size = new System.Drawing.Size(121, 241);
            this.knobDutyCycle.TabIndex = 0;
            this.knobDutyCycle.Title = "Duty Cycle";
            // 
            // meterDcBusVoltage
            // 
            this.meterDcBusVoltage.Location = new System.Drawing.Point(251, 88);
            this.meterDcBusVoltage.Name = "meterDcBusVoltage";
            this.meterDcBusVoltage.Size = new System.Drawing.Size(107, 76);
            this.meterDcBusVoltage.TabIndex = 3;
            this.meterDcBusVoltage.Title = "DC Bus Voltage";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new System.Drawing.Point(133, 88);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 91);
            this.switchStartStop.TabIndex = 2;
            this.switchStartStop.Title = "Start \\ Stop";
            // 
            // meterDcBusPower
            // 
            this.meterDcBusPower.Location = new System.Drawing.Point(364, 88);
            this.meterDcBusPower.Name = "meterDcBusPower";
            this.meterDcBusPower.Size = new System.Drawing.Size(107, 76);
            this.meterDcBusPower.TabIndex = 4;
            this.meterDcBusPower.Title = "DC Bus Power";
            // 
            // PwmRectifierWithBuckBoost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxPwmRectifier);
            this.Name = "PwmRectifierWithBuckBoost";
            this.Size = new System.Drawing.Size(486, 273);
            this.groupBoxPwmRectifier.ResumeLayout(false);
            this.groupBoxPwmRectifier.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ScadaApplication.Controls.ResizableGroupBox groupBoxPwmRectifier;
        private Controls.ScadaKnob knobDutyCycle;
        private Controls.ScadaMeter meterDcBusVoltage;
        private Controls.ScadaSwitch switchStartStop;
        private Controls.ScadaMeter meterDcBusPower;

    }
}
