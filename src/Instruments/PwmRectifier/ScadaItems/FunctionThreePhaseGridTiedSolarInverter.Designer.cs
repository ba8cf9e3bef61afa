namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
    partial class FunctionThreePhaseGridTiedSolarInverter
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Controls.ScadaKnob knobReactivePower;
        private Controls.ScadaSwitch switchStartStop;
        private Controls.ScadaMeter meterDcBusVoltage;
        private Controls.ResizableGroupBox groupBoxPwmRectifier;
        private Controls.ScadaMeter meterInputVoltage;
        private Controls.ScadaMeter meterReactivePower;
        private Controls.ScadaMeter meterActivePower;
        private Controls.ScadaMeter meterInputPower;
        private Controls.ScadaMeter meterInputCurrent;
        private Controls.ScadaLed ledMPPT;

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
            this.knobReactivePower = new ScadaApplication.Controls.ScadaKnob();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.meterDcBusVoltage = new ScadaApplication.Controls.ScadaMeter();
            this.groupBoxPwmRectifier = new ScadaApplication.Controls.ResizableGroupBox();
            this.meterReactivePower = new ScadaApplication.Controls.ScadaMeter();
            this.meterActivePower = new ScadaApplication.Controls.ScadaMeter();
            this.meterInputPower = new ScadaApplication.Controls.ScadaMeter();
            this.meterInputCurrent = new ScadaApplication.Controls.ScadaMeter();
            this.meterInputVoltage = new ScadaApplication.Controls.ScadaMeter();
            this.ledMPPT = new ScadaApplication.Controls.ScadaLed();
            this.groupBoxPwmRectifier.SuspendLayout();
            this.SuspendLayout();
            // 
            // knobReactivePower
            // 
            this.knobReactivePower.ActualLocation = new System.Drawing.Point(0, 0);
            this.knobReactivePower.AutoSize = true;
            this.knobReactivePower.BooleanItem = false;
            this.knobReactivePower.Computer = null;
            this.knobReactivePower.Cursor = System.Windows.Forms.Cursors.Default;
            this.knobReactivePower.Id = 778907;
            this.knobReactivePower.Index = 0;
            this.knobReactivePower.InitLocation = new System.Drawing.Point(0, 0);
            this.knobReactivePower.InitSize = new System.Drawing.Size(0, 0);
            this.knobReactivePower.IntegerKnob = false;
            this.knobReactivePower.Location = new System.Drawing.Point(6, 20);
            this.knobReactivePower.MaxAngle = 330F;
            this.knobReactivePower.Mode = ModeEnum.Start;
            this.knobReactivePower.Name = "knobReactiveCurrent";
            this.knobReactivePower.Size = new System.Drawing.Size(121, 241);
            this.knobReactivePower.TabIndex = 1;
            this.knobReactivePower.Title = "Knob Knob Knob Reactive Current";
            // 
            // switchStartStop
            // 
            this.switchStartStop.ActualLocation = new System.Drawing.Point(0, 0);
            this.switchStartStop.BooleanItem = true;
            this.switchStartStop.Computer = null;
            this.switchStartStop.Cursor = System.Windows.Forms.Cursors.Default;
            this.switchStartStop.Id = 778907;
            this.switchStartStop.Index = 0;
            this.switchStartStop.InitLocation = new System.Drawing.Point(0, 0);
            this.switchStartStop.InitSize = new System.Drawing.Size(0, 0);
            this.switchStartStop.Location = new System.Drawing.Point(133, 88);
            this.switchStartStop.Mode = ModeEnum.Start;
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 91);
            this.switchStartStop.TabIndex = 2;
            this.switchStartStop.Title = "Switch Switch Switch Start \\ Stop";
            // 
            // meterDcBusVoltage
            // 
            this.meterDcBusVoltage.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterDcBusVoltage.BooleanItem = false;
            this.meterDcBusVoltage.Computer = null;
            this.meterDcBusVoltage.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterDcBusVoltage.Id = 615287;
            this.meterDcBusVoltage.Index = 0;
            this.meterDcBusVoltage.InitLocation = new System.Drawing.Point(0, 0);
            this.meterDcBusVoltage.InitSize = new System.Drawing.Size(0, 0);
            this.meterDcBusVoltage.Location = new System.Drawing.Point(251, 88);
            this.meterDcBusVoltage.Mode = ModeEnum.Start;
            this.meterDcBusVoltage.Name = "meterDcBusVoltage";
            this.meterDcBusVoltage.Size = new System.Drawing.Size(107, 76);
            this.meterDcBusVoltage.TabIndex = 3;
            this.meterDcBusVoltage.Title = "Meter Meter DC Bus Voltage";
            // 
            // groupBoxPwmRectifier
            // 
            this.groupBoxPwmRectifier.Controls.Add(this.ledMPPT);
            this.groupBoxPwmRectifier.Controls.Add(this.meterReactivePower);
            this.groupBoxPwmRectifier.Controls.Add(this.meterActivePower);
            this.groupBoxPwmRectifier.Controls.Add(this.meterInputPower);
            this.groupBoxPwmRectifier.Controls.Add(this.meterInputCurrent);
            this.groupBoxPwmRectifier.Controls.Add(this.meterInputVoltage);
            this.groupBoxPwmRectifier.Controls.Add(this.meterDcBusVoltage);
            this.groupBoxPwmRectifier.Controls.Add(this.knobReactivePower);
            this.groupBoxPwmRectifier.Controls.Add(this.switchStartStop);
            this.groupBoxPwmRectifier.Location = new System.Drawing.Point(3, 3);
            this.groupBoxPwmRectifier.Name = "groupBoxPwmRectifier";
            this.groupBoxPwmRectifier.Size = new System.Drawing.Size(934, 267);
            this.groupBoxPwmRectifier.TabIndex = 4;
            this.groupBoxPwmRectifier.TabStop = false;
            this.groupBoxPwmRectifier.Text = "Three-Phase PWM Rectifier\\Inverter";
            // 
            // meterReactivePower
            // 
            this.meterReactivePower.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterReactivePower.BooleanItem = false;
            this.meterReactivePower.Computer = null;
            this.meterReactivePower.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterReactivePower.Id = 615287;
            this.meterReactivePower.Index = 0;
            this.meterReactivePower.InitLocation = new System.Drawing.Point(0, 0);
            this.meterReactivePower.InitSize = new System.Drawing.Size(0, 0);
            this.meterReactivePower.Location = new System.Drawing.Point(816, 88);
            this.meterReactivePower.Mode = ModeEnum.Start;
            this.meterReactivePower.Name = "meterReactivePower";
            this.meterReactivePower.Size = new System.Drawing.Size(107, 76);
            this.meterReactivePower.TabIndex = 8;
            this.meterReactivePower.Title = "Meter Meter Reactive Power";
            // 
            // meterActivePower
            // 
            this.meterActivePower.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterActivePower.BooleanItem = false;
            this.meterActivePower.Computer = null;
            this.meterActivePower.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterActivePower.Id = 615287;
            this.meterActivePower.Index = 0;
            this.meterActivePower.InitLocation = new System.Drawing.Point(0, 0);
            this.meterActivePower.InitSize = new System.Drawing.Size(0, 0);
            this.meterActivePower.Location = new System.Drawing.Point(703, 88);
            this.meterActivePower.Mode = ModeEnum.Start;
            this.meterActivePower.Name = "meterActivePower";
            this.meterActivePower.Size = new System.Drawing.Size(107, 76);
            this.meterActivePower.TabIndex = 7;
            this.meterActivePower.Title = "Meter Meter Active Power";
            // 
            // meterInputPower
            // 
            this.meterInputPower.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterInputPower.BooleanItem = false;
            this.meterInputPower.Computer = null;
            this.meterInputPower.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterInputPower.Id = 615287;
            this.meterInputPower.Index = 0;
            this.meterInputPower.InitLocation = new System.Drawing.Point(0, 0);
            this.meterInputPower.InitSize = new System.Drawing.Size(0, 0);
            this.meterInputPower.Location = new System.Drawing.Point(590, 88);
            this.meterInputPower.Mode = ModeEnum.Start;
            this.meterInputPower.Name = "meterInputPower";
            this.meterInputPower.Size = new System.Drawing.Size(107, 76);
            this.meterInputPower.TabIndex = 6;
            this.meterInputPower.Title = "Meter Meter Input Power";
            // 
            // meterInputCurrent
            // 
            this.meterInputCurrent.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterInputCurrent.BooleanItem = false;
            this.meterInputCurrent.Computer = null;
            this.meterInputCurrent.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterInputCurrent.Id = 615287;
            this.meterInputCurrent.Index = 0;
            this.meterInputCurrent.InitLocation = new System.Drawing.Point(0, 0);
            this.meterInputCurrent.InitSize = new System.Drawing.Size(0, 0);
            this.meterInputCurrent.Location = new System.Drawing.Point(477, 88);
            this.meterInputCurrent.Mode = ModeEnum.Start;
            this.meterInputCurrent.Name = "meterInputCurrent";
            this.meterInputCurrent.Size = new System.Drawing.Size(107, 76);
            this.meterInputCurrent.TabIndex = 5;
            this.meterInputCurrent.Title = "Meter Meter Input Current";
            // 
            // meterInputVoltage
            // 
            this.meterInputVoltage.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterInputVoltage.BooleanItem = false;
            this.meterInputVoltage.Computer = null;
            this.meterInputVoltage.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterInputVoltage.Id = 615287;
            this.meterInputVoltage.Index = 0;
            this.meterInputVoltage.InitLocation = new System.Drawing.Point(0, 0);
            this.meterInputVoltage.InitSize = new System.Drawing.Size(0, 0);
            this.meterInputVoltage.Location = new System.Drawing.Point(364, 88);
            this.meterInputVoltage.Mode = ModeEnum.Start;
            this.meterInputVoltage.Name = "meterInputVoltage";
            this.meterInputVoltage.Size = new System.Drawing.Size(107, 76);
            this.meterInputVoltage.TabIndex = 4;
            this.meterInputVoltage.Title = "Meter Meter Input Voltage";
            // 
            // ledMPPT
            // 
            this.ledMPPT.ActualLocation = new System.Drawing.Point(0, 0);
            this.ledMPPT.BooleanItem = true;
            this.ledMPPT.Computer = null;
            this.ledMPPT.Id = 506845;
            this.ledMPPT.Index = 0;
            this.ledMPPT.InitLocation = new System.Drawing.Point(0, 0);
            this.ledMPPT.InitSize = new System.Drawing.Size(0, 0);
            this.ledMPPT.Location = new System.Drawing.Point(156, 185);
            this.ledMPPT.Mode = ModeEnum.Start;
            this.ledMPPT.Name = "ledMPPT";
            this.ledMPPT.Size = new System.Drawing.Size(65, 61);
            this.ledMPPT.TabIndex = 9;
            this.ledMPPT.Title = "Led MPPT";
            // 
            // FunctionThreePhaseGridTiedSolarInverter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxPwmRectifier);
            this.Name = "FunctionThreePhaseGridTiedSolarInverter";
            this.Size = new System.Drawing.Size(941, 276);
            this.groupBoxPwmRectifier.ResumeLayout(false);
            this.groupBoxPwmRectifier.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
