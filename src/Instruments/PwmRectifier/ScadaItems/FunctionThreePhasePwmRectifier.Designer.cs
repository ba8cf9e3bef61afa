namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
    partial class FunctionThreePhasePwmRectifier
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
            this.knobActiveCurrent = new ScadaApplication.Controls.ScadaKnob();
            this.knobReactiveCurrent = new ScadaApplication.Controls.ScadaKnob();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.meterDcBusVoltage = new ScadaApplication.Controls.ScadaMeter();
            this.groupBoxPwmRectifier = new ScadaApplication.Controls.ResizableGroupBox();
            this.groupBoxPwmRectifier.SuspendLayout();
            this.SuspendLayout();
            // 
            // knobActiveCurrent
            // 
            this.knobActiveCurrent.AutoSize = true;
            this.knobActiveCurrent.Location = new System.Drawing.Point(6, 19);
            this.knobActiveCurrent.Name = "knobActiveCurrent";
            this.knobActiveCurrent.Size = new System.Drawing.Size(121, 241);
            this.knobActiveCurrent.TabIndex = 0;
            this.knobActiveCurrent.Title = "Active Current";
            // 
            // knobReactiveCurrent
            // 
            this.knobReactiveCurrent.AutoSize = true;
            this.knobReactiveCurrent.Location = new System.Drawing.Point(133, 19);
            this.knobReactiveCurrent.Name = "knobReactiveCurrent";
            this.knobReactiveCurrent.Size = new System.Drawing.Size(121, 241);
            this.knobReactiveCurrent.TabIndex = 1;
            this.knobReactiveCurrent.Title = "Reactive Current";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new System.Drawing.Point(260, 88);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 91);
            this.switchStartStop.TabIndex = 2;
            this.switchStartStop.Title = "Start \\ Stop";
            // 
            // meterDcBusVoltage
            // 
            this.meterDcBusVoltage.Location = new System.Drawing.Point(378, 88);
            this.meterDcBusVoltage.Name = "meterDcBusVoltage";
            this.meterDcBusVoltage.Size = new System.Drawing.Size(107, 76);
            this.meterDcBusVoltage.TabIndex = 3;
            this.meterDcBusVoltage.Title = "DC Bus Voltage";
            // 
            // groupBoxPwmRectifier
            // 
            this.groupBoxPwmRectifier.Controls.Add(this.knobActiveCurrent);
            this.groupBoxPwmRectifier.Controls.Add(this.meterDcBusVoltage);
            this.groupBoxPwmRectifier.Controls.Add(this.knobReactiveCurrent);
            this.groupBoxPwmRectifier.Controls.Add(this.switchStartStop);
            this.groupBoxPwmRectifier.Location = new System.Drawing.Point(3, 3);
            this.groupBoxPwmRectifier.Name = "groupBoxPwmRectifier";
            this.groupBoxPwmRectifier.Size = new System.Drawing.Size(490, 267);
            this.groupBoxPwmRectifier.TabIndex = 4;
            this.groupBoxPwmRectifier.TabStop = false;
            this.groupBoxPwmRectifier.Text = "Three-Phase PWM Rectifier\\Inverter";
            // 
            // ThreePhasePwmRectifier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxPwmRectifier);
            this.Name = "ThreePhasePwmRectifier";
            this.Size = new System.Drawing.Size(499, 276);
            this.groupBoxPwmRectifier.ResumeLayout(false);
            this.groupBoxPwmRectifier.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Controls.ScadaKnob knobActiveCurrent;
        private Controls.ScadaKnob knobReactiveCurrent;
        private Controls.ScadaSwitch switchStartStop;
        private Controls.ScadaMeter meterDcBusVoltage;
        private ScadaApplication.Controls.ResizableGroupBox groupBoxPwmRectifier;
    }
}
