namespace ScadaApplication.Instruments.Thyristor.ScadaItems
{
    partial class FunctionSinglePhaseRectifier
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
            this.groupBoxThyristor.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxThyristor
            // 
            this.groupBoxThyristor.Controls.Add(this.switchStartStop);
            this.groupBoxThyristor.Controls.Add(this.knobFiringAngle);
            this.groupBoxThyristor.Controls.Add(this.meterFiringAngle);
            this.groupBoxThyristor.Location = new System.Drawing.Point(3, 3);
            this.groupBoxThyristor.Name = "groupBoxThyristor";
            this.groupBoxThyristor.Size = new System.Drawing.Size(362, 267);
            this.groupBoxThyristor.TabIndex = 2;
            this.groupBoxThyristor.TabStop = false;
            this.groupBoxThyristor.Text = "Single Phase Rectifier";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new System.Drawing.Point(135, 92);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 89);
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
            this.meterFiringAngle.Location = new System.Drawing.Point(253, 92);
            this.meterFiringAngle.Name = "meterFiringAngle";
            this.meterFiringAngle.Size = new System.Drawing.Size(107, 76);
            this.meterFiringAngle.TabIndex = 103;
            this.meterFiringAngle.Title = "Firing Angle";
            // 
            // SinglePhaseRectifier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxThyristor);
            this.Name = "SinglePhaseRectifier";
            this.Size = new System.Drawing.Size(376, 277);
            this.groupBoxThyristor.ResumeLayout(false);
            this.groupBoxThyristor.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Controls.ResizableGroupBox groupBoxThyristor;
        private Controls.ScadaSwitch switchStartStop;
        private Controls.ScadaKnob knobFiringAngle;
        private Controls.ScadaMeter meterFiringAngle;
    }
}
