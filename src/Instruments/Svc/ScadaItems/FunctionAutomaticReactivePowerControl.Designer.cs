namespace ScadaApplication.Instruments.Svc.ScadaItems
{
    partial class FunctionAutomaticReactivePowerControl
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
            this.groupBoxSvc = new ScadaApplication.Controls.ResizableGroupBox();
            this.meterFiringAngle = new ScadaApplication.Controls.ScadaMeter();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.ledTsc2 = new ScadaApplication.Controls.ScadaLed();
            this.ledTsc1 = new ScadaApplication.Controls.ScadaLed();
            this.groupBoxSvc.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSvc
            // 
            this.groupBoxSvc.Controls.Add(this.meterFiringAngle);
            this.groupBoxSvc.Controls.Add(this.switchStartStop);
            this.groupBoxSvc.Controls.Add(this.ledTsc2);
            this.groupBoxSvc.Controls.Add(this.ledTsc1);
            this.groupBoxSvc.Location = new System.Drawing.Point(3, 3);
            this.groupBoxSvc.Name = "groupBoxSvc";
            this.groupBoxSvc.Size = new System.Drawing.Size(386, 132);
            this.groupBoxSvc.TabIndex = 4;
            this.groupBoxSvc.TabStop = false;
            this.groupBoxSvc.Text = "Automatic Reactive Power Control";
            // 
            // meterFiringAngle
            // 
            this.meterFiringAngle.Location = new System.Drawing.Point(266, 20);
            this.meterFiringAngle.Name = "meterFiringAngle";
            this.meterFiringAngle.Size = new System.Drawing.Size(107, 76);
            this.meterFiringAngle.TabIndex = 116;
            this.meterFiringAngle.Title = "Firing Angle";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new System.Drawing.Point(148, 19);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 90);
            this.switchStartStop.TabIndex = 115;
            this.switchStartStop.Title = "Start / Stop";
            // 
            // ledTsc2
            // 
            this.ledTsc2.Location = new System.Drawing.Point(77, 35);
            this.ledTsc2.Name = "ledTsc2";
            this.ledTsc2.Size = new System.Drawing.Size(65, 61);
            this.ledTsc2.TabIndex = 109;
            this.ledTsc2.Title = "TSC 2";
            // 
            // ledTsc1
            // 
            this.ledTsc1.Location = new System.Drawing.Point(6, 35);
            this.ledTsc1.Name = "ledTsc1";
            this.ledTsc1.Size = new System.Drawing.Size(65, 61);
            this.ledTsc1.TabIndex = 108;
            this.ledTsc1.Title = "TSC 1";
            // 
            // AutomaticReactivePowerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxSvc);
            this.Name = "AutomaticReactivePowerControl";
            this.Size = new System.Drawing.Size(396, 142);
            this.groupBoxSvc.ResumeLayout(false);
            this.ResumeLayout(false);

        }

#endregion

        private ScadaApplication.Controls.ResizableGroupBox groupBoxSvc;
        private ScadaApplication.Controls.ScadaMeter meterFiringAngle;
        private ScadaApplication.Controls.ScadaSwitch switchStartStop;
        private ScadaApplication.Controls.ScadaLed ledTsc2;
        private ScadaApplication.Controls.ScadaLed ledTsc1;
    }
}
