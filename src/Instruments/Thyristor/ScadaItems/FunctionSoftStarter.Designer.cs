namespace ScadaApplication.Instruments.Thyristor.ScadaItems
{
    partial class FunctionSoftStarter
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
            this.btnOverloadReset = new ScadaApplication.Controls.ScadaButton();
            this.btnMotorStatusStop = new ScadaApplication.Controls.ScadaButton();
            this.btnMotorStatusStart = new ScadaApplication.Controls.ScadaButton();
            this.gaugeHeat = new ScadaApplication.Controls.ScadaGauge();
            this.ledOverload = new ScadaApplication.Controls.ScadaLed();
            this.ledMotorRunning = new ScadaApplication.Controls.ScadaLed();
            this.meterTRecovery = new ScadaApplication.Controls.ScadaMeter();
            this.meterLineCurrent = new ScadaApplication.Controls.ScadaMeter();
            this.groupBoxThyristor.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxThyristor
            // 
            this.groupBoxThyristor.Controls.Add(this.btnOverloadReset);
            this.groupBoxThyristor.Controls.Add(this.btnMotorStatusStop);
            this.groupBoxThyristor.Controls.Add(this.btnMotorStatusStart);
            this.groupBoxThyristor.Controls.Add(this.gaugeHeat);
            this.groupBoxThyristor.Controls.Add(this.ledOverload);
            this.groupBoxThyristor.Controls.Add(this.ledMotorRunning);
            this.groupBoxThyristor.Controls.Add(this.meterTRecovery);
            this.groupBoxThyristor.Controls.Add(this.meterLineCurrent);
            this.groupBoxThyristor.Location = new System.Drawing.Point(3, 3);
            this.groupBoxThyristor.Name = "groupBoxThyristor";
            this.groupBoxThyristor.Size = new System.Drawing.Size(679, 198);
            this.groupBoxThyristor.TabIndex = 2;
            this.groupBoxThyristor.TabStop = false;
            this.groupBoxThyristor.Text = "Soft Starter";
            // 
            // btnOverloadReset
            // 
            this.btnOverloadReset.Location = new System.Drawing.Point(316, 86);
            this.btnOverloadReset.Name = "btnOverloadReset";
            this.btnOverloadReset.Size = new System.Drawing.Size(56, 91);
            this.btnOverloadReset.TabIndex = 117;
            this.btnOverloadReset.Title = "Reset";
            // 
            // btnMotorStatusStop
            // 
            this.btnMotorStatusStop.Location = new System.Drawing.Point(68, 86);
            this.btnMotorStatusStop.Name = "btnMotorStatusStop";
            this.btnMotorStatusStop.Size = new System.Drawing.Size(56, 91);
            this.btnMotorStatusStop.TabIndex = 116;
            this.btnMotorStatusStop.Title = "Stop";
            // 
            // btnMotorStatusStart
            // 
            this.btnMotorStatusStart.Location = new System.Drawing.Point(6, 86);
            this.btnMotorStatusStart.Name = "btnMotorStatusStart";
            this.btnMotorStatusStart.Size = new System.Drawing.Size(56, 91);
            this.btnMotorStatusStart.TabIndex = 115;
            this.btnMotorStatusStart.Title = "Start";
            // 
            // gaugeHeat
            // 
            this.gaugeHeat.Location = new System.Drawing.Point(409, 19);
            this.gaugeHeat.Name = "gaugeHeat";
            this.gaugeHeat.Size = new System.Drawing.Size(150, 172);
            this.gaugeHeat.TabIndex = 110;
            this.gaugeHeat.Title = "Heat";
            // 
            // ledOverload
            // 
            this.ledOverload.Location = new System.Drawing.Point(312, 19);
            this.ledOverload.Name = "ledOverload";
            this.ledOverload.Size = new System.Drawing.Size(65, 61);
            this.ledOverload.TabIndex = 109;
            this.ledOverload.Title = "Overload";
            // 
            // ledMotorRunning
            // 
            this.ledMotorRunning.Location = new System.Drawing.Point(30, 19);
            this.ledMotorRunning.Name = "ledMotorRunning";
            this.ledMotorRunning.Size = new System.Drawing.Size(65, 61);
            this.ledMotorRunning.TabIndex = 108;
            this.ledMotorRunning.Title = "Motor Running";
            // 
            // meterTRecovery
            // 
            this.meterTRecovery.Location = new System.Drawing.Point(565, 31);
            this.meterTRecovery.Name = "meterTRecovery";
            this.meterTRecovery.Size = new System.Drawing.Size(107, 76);
            this.meterTRecovery.TabIndex = 96;
            this.meterTRecovery.Title = "Recovery Time";
            // 
            // meterLineCurrent
            // 
            this.meterLineCurrent.Location = new System.Drawing.Point(153, 31);
            this.meterLineCurrent.Name = "meterLineCurrent";
            this.meterLineCurrent.Size = new System.Drawing.Size(107, 76);
            this.meterLineCurrent.TabIndex = 95;
            this.meterLineCurrent.Title = "Line Current";
            // 
            // SoftStarter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxThyristor);
            this.Name = "SoftStarter";
            this.Size = new System.Drawing.Size(689, 210);
            this.groupBoxThyristor.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Controls.ResizableGroupBox groupBoxThyristor;
        private Controls.ScadaGauge gaugeHeat;
        private Controls.ScadaLed ledOverload;
        private Controls.ScadaLed ledMotorRunning;
        private Controls.ScadaMeter meterTRecovery;
        private Controls.ScadaMeter meterLineCurrent;
        private Controls.ScadaButton btnOverloadReset;
        private Controls.ScadaButton btnMotorStatusStop;
        private Controls.ScadaButton btnMotorStatusStart;
    }
}
