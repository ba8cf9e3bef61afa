namespace ScadaApplication.Instruments.Thyristor.ScadaItems
{
    partial class FunctionSolidStateRelay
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
            this.switchRelayControl = new ScadaApplication.Controls.ScadaSwitch();
            this.groupBoxThyristor.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxThyristor
            // 
            this.groupBoxThyristor.Controls.Add(this.switchRelayControl);
            this.groupBoxThyristor.Controls.Add(this.switchStartStop);
            this.groupBoxThyristor.Location = new System.Drawing.Point(3, 3);
            this.groupBoxThyristor.Name = "groupBoxThyristor";
            this.groupBoxThyristor.Size = new System.Drawing.Size(242, 117);
            this.groupBoxThyristor.TabIndex = 2;
            this.groupBoxThyristor.TabStop = false;
            this.groupBoxThyristor.Text = "Solid State Relay";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new System.Drawing.Point(120, 21);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 93);
            this.switchStartStop.TabIndex = 111;
            this.switchStartStop.Title = "Start / Stop";
            // 
            // switchRelayControl
            // 
            this.switchRelayControl.Location = new System.Drawing.Point(6, 19);
            this.switchRelayControl.Name = "switchRelayControl";
            this.switchRelayControl.Size = new System.Drawing.Size(108, 95);
            this.switchRelayControl.TabIndex = 112;
            this.switchRelayControl.Title = "Open / Close";
            // 
            // SolidStateRelay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxThyristor);
            this.Name = "SolidStateRelay";
            this.Size = new System.Drawing.Size(251, 128);
            this.groupBoxThyristor.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Controls.ResizableGroupBox groupBoxThyristor;
        private Controls.ScadaSwitch switchStartStop;
        private Controls.ScadaSwitch switchRelayControl;
    }
}
