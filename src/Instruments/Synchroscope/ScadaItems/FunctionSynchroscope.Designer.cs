using System.Drawing;

namespace ScadaApplication.Instruments.Synchroscope.ScadaItems
{
    partial class FunctionSynchroscope
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxSynchroscope = new ScadaApplication.Controls.ResizableGroupBox();
            this.meterPhase = new ScadaApplication.Controls.ScadaAnalogMeter();
            this.meterBusFrequency = new ScadaApplication.Controls.ScadaMeter();
            this.meterGenFrequency = new ScadaApplication.Controls.ScadaMeter();
            this.meterDiffVoltage = new ScadaApplication.Controls.ScadaMeter();
            this.meterBusVoltage = new ScadaApplication.Controls.ScadaMeter();
            this.meterGenVoltage = new ScadaApplication.Controls.ScadaMeter();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.groupBoxSynchroscope.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSynchroscope
            // 
            this.groupBoxSynchroscope.Controls.Add(this.meterPhase);
            this.groupBoxSynchroscope.Controls.Add(this.meterBusFrequency);
            this.groupBoxSynchroscope.Controls.Add(this.meterGenFrequency);
            this.groupBoxSynchroscope.Controls.Add(this.meterDiffVoltage);
            this.groupBoxSynchroscope.Controls.Add(this.meterBusVoltage);
            this.groupBoxSynchroscope.Controls.Add(this.meterGenVoltage);
            this.groupBoxSynchroscope.Controls.Add(this.switchStartStop);
            this.groupBoxSynchroscope.Location = new System.Drawing.Point(3, 3);
            this.groupBoxSynchroscope.Name = "groupBoxSynchroscope";
            this.groupBoxSynchroscope.Size = new System.Drawing.Size(860, 285);
            this.groupBoxSynchroscope.TabIndex = 4;
            this.groupBoxSynchroscope.TabStop = false;
            this.groupBoxSynchroscope.Text = "groupBox1";
            // 
            // meterPhase
            // 
            this.meterPhase.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterPhase.BooleanItem = false;
            this.meterPhase.Computer = null;
            this.meterPhase.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterPhase.Id = 30171;
            this.meterPhase.Index = 0;
            this.meterPhase.InitLocation = new System.Drawing.Point(0, 0);
            this.meterPhase.InitSize = new System.Drawing.Size(0, 0);
            this.meterPhase.Location = new System.Drawing.Point(97, 19);
            this.meterPhase.MaxAngle = 180;
            this.meterPhase.MaxText = "Fast";
            this.meterPhase.MaxValue = 360F;
            this.meterPhase.MinAngle = -180F;
            this.meterPhase.MinText = "Slow";
            this.meterPhase.MinValue = 0F;
            this.meterPhase.Mode = ScadaApplication.ModeEnum.Start;
            this.meterPhase.Name = "meterPhase";
            this.meterPhase.Radius = 61;
            this.meterPhase.Size = new System.Drawing.Size(192, 255);
            this.meterPhase.TabIndex = 19;
            this.meterPhase.TextFont = new System.Drawing.Font("Arial", 12F);
            this.meterPhase.TickMarkDegre = 15F;
            this.meterPhase.TickMarkVisible = true;
            this.meterPhase.Title = "Meter Phase";
            this.meterPhase.Value = 0F;
            // 
            // meterBusFrequency
            // 
            this.meterBusFrequency.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterBusFrequency.BooleanItem = false;
            this.meterBusFrequency.Computer = null;
            this.meterBusFrequency.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterBusFrequency.Id = 671366;
            this.meterBusFrequency.Index = 0;
            this.meterBusFrequency.InitLocation = new System.Drawing.Point(0, 0);
            this.meterBusFrequency.InitSize = new System.Drawing.Size(0, 0);
            this.meterBusFrequency.Location = new System.Drawing.Point(747, 32);
            this.meterBusFrequency.Mode = ScadaApplication.ModeEnum.Start;
            this.meterBusFrequency.Name = "meterBusFrequency";
            this.meterBusFrequency.Size = new System.Drawing.Size(107, 76);
            this.meterBusFrequency.TabIndex = 13;
            this.meterBusFrequency.Title = "Meter Meter Meter Meter Meter Bus Frequency";
            // 
            // meterGenFrequency
            // 
            this.meterGenFrequency.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterGenFrequency.BooleanItem = false;
            this.meterGenFrequency.Computer = null;
            this.meterGenFrequency.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterGenFrequency.Id = 671366;
            this.meterGenFrequency.Index = 0;
            this.meterGenFrequency.InitLocation = new System.Drawing.Point(0, 0);
            this.meterGenFrequency.InitSize = new System.Drawing.Size(0, 0);
            this.meterGenFrequency.Location = new System.Drawing.Point(634, 32);
            this.meterGenFrequency.Mode = ScadaApplication.ModeEnum.Start;
            this.meterGenFrequency.Name = "meterGenFrequency";
            this.meterGenFrequency.Size = new System.Drawing.Size(107, 76);
            this.meterGenFrequency.TabIndex = 12;
            this.meterGenFrequency.Title = "Meter Meter Meter Meter Meter Gen. Frequency";
            // 
            // meterDiffVoltage
            // 
            this.meterDiffVoltage.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterDiffVoltage.BooleanItem = false;
            this.meterDiffVoltage.Computer = null;
            this.meterDiffVoltage.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterDiffVoltage.Id = 30171;
            this.meterDiffVoltage.Index = 0;
            this.meterDiffVoltage.InitLocation = new System.Drawing.Point(0, 0);
            this.meterDiffVoltage.InitSize = new System.Drawing.Size(0, 0);
            this.meterDiffVoltage.Location = new System.Drawing.Point(521, 32);
            this.meterDiffVoltage.Mode = ScadaApplication.ModeEnum.Start;
            this.meterDiffVoltage.Name = "meterDiffVoltage";
            this.meterDiffVoltage.Size = new System.Drawing.Size(107, 76);
            this.meterDiffVoltage.TabIndex = 11;
            this.meterDiffVoltage.Title = "Meter Meter Meter Meter Meter Diff. Voltage";
            // 
            // meterBusVoltage
            // 
            this.meterBusVoltage.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterBusVoltage.BooleanItem = false;
            this.meterBusVoltage.Computer = null;
            this.meterBusVoltage.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterBusVoltage.Id = 30171;
            this.meterBusVoltage.Index = 0;
            this.meterBusVoltage.InitLocation = new System.Drawing.Point(0, 0);
            this.meterBusVoltage.InitSize = new System.Drawing.Size(0, 0);
            this.meterBusVoltage.Location = new System.Drawing.Point(408, 32);
            this.meterBusVoltage.Mode = ScadaApplication.ModeEnum.Start;
            this.meterBusVoltage.Name = "meterBusVoltage";
            this.meterBusVoltage.Size = new System.Drawing.Size(107, 76);
            this.meterBusVoltage.TabIndex = 10;
            this.meterBusVoltage.Title = "Meter Meter Meter Meter Meter Bus Voltage";
            // 
            // meterGenVoltage
            // 
            this.meterGenVoltage.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterGenVoltage.BooleanItem = false;
            this.meterGenVoltage.Computer = null;
            this.meterGenVoltage.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterGenVoltage.Id = 30171;
            this.meterGenVoltage.Index = 0;
            this.meterGenVoltage.InitLocation = new System.Drawing.Point(0, 0);
            this.meterGenVoltage.InitSize = new System.Drawing.Size(0, 0);
            this.meterGenVoltage.Location = new System.Drawing.Point(295, 34);
            this.meterGenVoltage.Mode = ScadaApplication.ModeEnum.Start;
            this.meterGenVoltage.Name = "meterGenVoltage";
            this.meterGenVoltage.Size = new System.Drawing.Size(107, 76);
            this.meterGenVoltage.TabIndex = 9;
            this.meterGenVoltage.Title = "Meter Meter Meter Meter Meter Gen.Voltage";
            // 
            // switchStartStop
            // 
            this.switchStartStop.ActualLocation = new System.Drawing.Point(0, 0);
            this.switchStartStop.BooleanItem = true;
            this.switchStartStop.Computer = null;
            this.switchStartStop.Cursor = System.Windows.Forms.Cursors.Default;
            this.switchStartStop.Id = 584161;
            this.switchStartStop.Index = 0;
            this.switchStartStop.InitLocation = new System.Drawing.Point(0, 0);
            this.switchStartStop.InitSize = new System.Drawing.Size(0, 0);
            this.switchStartStop.Location = new System.Drawing.Point(6, 19);
            this.switchStartStop.Mode = ScadaApplication.ModeEnum.Start;
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 91);
            this.switchStartStop.TabIndex = 0;
            this.switchStartStop.Title = "Switch Switch Switch Switch Switch Start/Stop";
            // 
            // FunctionSynchroscope
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxSynchroscope);
            this.Name = "FunctionSynchroscope";
            this.Size = new System.Drawing.Size(872, 295);
            this.groupBoxSynchroscope.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ScadaApplication.Controls.ResizableGroupBox groupBoxSynchroscope;
        private ScadaApplication.Controls.ScadaMeter meterBusFrequency;
        private ScadaApplication.Controls.ScadaMeter meterGenFrequency;
        private ScadaApplication.Controls.ScadaMeter meterDiffVoltage;
        private ScadaApplication.Controls.ScadaMeter meterBusVoltage;
        private ScadaApplication.Controls.ScadaMeter meterGenVoltage;
        private ScadaApplication.Controls.ScadaSwitch switchStartStop;
        private ScadaApplication.Controls.ScadaAnalogMeter meterPhase;
    }
}
