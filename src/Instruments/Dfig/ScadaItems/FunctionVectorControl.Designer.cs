using System.ComponentModel;
using System.Windows.Forms;
using ScadaApplication.Controls;
using System.Drawing;

namespace ScadaApplication.Instruments.Dfig.ScadaItems
{
	partial class FunctionVectorControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

    private ScadaLed ledEncoder;
    private ScadaKnob knobSpeedCommand;
    private ScadaSwitch switchStartStop;
		#region Controls
    private ResizableGroupBox groupBoxDfig;
		#endregion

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
			switchStartStop = new ScadaSwitch();
			knobSpeedCommand = new ScadaKnob();
			ledEncoder = new ScadaLed();
			groupBoxDfig = new ResizableGroupBox();
			groupBoxDfig.SuspendLayout();
			SuspendLayout();
			// 
			// switchStartStop
			// 
			switchStartStop.ActualLocation = new Point(0, 0);
			switchStartStop.Computer = null;
			switchStartStop.Cursor = Cursors.Default;
			switchStartStop.Index = 0;
			switchStartStop.InitLocation = new Point(0, 0);
			switchStartStop.InitSize = new Size(0, 0);
			switchStartStop.Location = new Point(135, 87);
			switchStartStop.Mode = ModeEnum.Start;
			switchStartStop.Name = "switchStartStop";
			switchStartStop.Size = new Size(112, 90);
			switchStartStop.TabIndex = 115;
			switchStartStop.Title = "Switch Switch Start / Stop";
			// 
			// knobSpeedCommand
			// 
			knobSpeedCommand.ActualLocation = new Point(0, 0);
			knobSpeedCommand.AutoSize = true;
			knobSpeedCommand.Computer = null;
			knobSpeedCommand.Cursor = Cursors.Default;
			knobSpeedCommand.Index = 0;
			knobSpeedCommand.InitLocation = new Point(0, 0);
			knobSpeedCommand.InitSize = new Size(0, 0);
			knobSpeedCommand.IntegerKnob = false;
			knobSpeedCommand.Location = new Point(6, 19);
			knobSpeedCommand.MaxAngle = 330F;
			knobSpeedCommand.Mode = ModeEnum.Start;
			knobSpeedCommand.Name = "knobSpeedCommand";
			knobSpeedCommand.Size = new Size(123, 246);
			knobSpeedCommand.TabIndex = 114;
			knobSpeedCommand.Title = "Knob Knob Speed Command";
			// 
			// ledEncoder
			// 
			ledEncoder.ActualLocation = new Point(0, 0);
			ledEncoder.Computer = null;
			ledEncoder.Cursor = Cursors.Default;
			ledEncoder.Index = 0;
			ledEncoder.InitLocation = new Point(0, 0);
			ledEncoder.InitSize = new Size(0, 0);
			ledEncoder.Location = new Point(253, 104);
			ledEncoder.Mode = ModeEnum.Start;
			ledEncoder.Name = "ledEncoder";
			ledEncoder.Size = new Size(65, 61);
			ledEncoder.TabIndex = 108;
			ledEncoder.Title = "Led Led TSC 1";
			// 
			// groupBoxDfig
			// 
			groupBoxDfig.Controls.Add(switchStartStop);
			groupBoxDfig.Controls.Add(knobSpeedCommand);
			groupBoxDfig.Controls.Add(ledEncoder);
			groupBoxDfig.Location = new Point(3, 3);
			groupBoxDfig.Name = "groupBoxDfig";
			groupBoxDfig.Size = new Size(326, 268);
			groupBoxDfig.TabIndex = 3;
			groupBoxDfig.TabStop = false;
			groupBoxDfig.Text = "Manual";
			// 
			// FunctionVectorControl
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(groupBoxDfig);
			Name = "FunctionVectorControl";
			Size = new Size(332, 275);
			groupBoxDfig.ResumeLayout(false);
			groupBoxDfig.PerformLayout();
			ResumeLayout(false);

		}

		#endregion
	}
}
