using ScadaApplication.Controls;

namespace ScadaApplication.Instruments.Metering.ScadaItems
{
    partial class FunctionMetering
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ScadaMeter scadaMeterM18;
        private ScadaMeter scadaMeterM17;
        private ScadaMeter scadaMeterM16;
        private ScadaMeter scadaMeterM15;
        private ScadaMeter scadaMeterM14;
        private ScadaMeter scadaMeterM13;
        private ScadaMeter scadaMeterM12;
        private ScadaMeter scadaMeterM11;
        private ScadaMeter scadaMeterM10;
        private ScadaMeter scadaMeterM9;
        private ScadaMeter scadaMeterM8;
        private ScadaMeter scadaMeterM7;
        private ScadaMeter scadaMeterM6;
        private ScadaMeter scadaMeterM5;
        private ScadaMeter scadaMeterM4;
        private ScadaMeter scadaMeterM3;
        private ScadaMeter scadaMeterM2;
        private ScadaMeter scadaMeterM1;
        private ResizableGroupBox groupBoxMetering;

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

        private void InitializeComponent()
        {
            this.scadaMeterM18 = new ScadaApplication.Controls.ScadaMeter();
            this.scadaMeterM17 = new ScadaApplication.Controls.ScadaMeter();
            this.scadaMeterM16 = new ScadaApplication.Controls.ScadaMeter();
            this.scadaMeterM15 = new ScadaApplication.Controls.ScadaMeter();
            this.scadaMeterM14 = new ScadaApplication.Controls.ScadaMeter();
            this.scadaMeterM13 = new ScadaApplication.Controls.ScadaMeter();
            this.scadaMeterM12 = new ScadaApplication.Controls.ScadaMeter();
            this.scadaMeterM11 = new ScadaApplication.Controls.ScadaMeter();
            this.scadaMeterM10 = new ScadaApplication.Controls.ScadaMeter();
            this.scadaMeterM9 = new ScadaApplication.Controls.ScadaMeter();
            this.scadaMeterM8 = new ScadaApplication.Controls.ScadaMeter();
            this.scadaMeterM7 = new ScadaApplication.Controls.ScadaMeter();
            this.scadaMeterM6 = new ScadaApplication.Controls.ScadaMeter();
            this.scadaMeterM5 = new ScadaApplication.Controls.ScadaMeter();
            this.scadaMeterM4 = new ScadaApplication.Controls.ScadaMeter();
            this.scadaMeterM3 = new ScadaApplication.Controls.ScadaMeter();
            this.scadaMeterM2 = new ScadaApplication.Controls.ScadaMeter();
            this.scadaMeterM1 = new ScadaApplication.Controls.ScadaMeter();
            this.groupBoxMetering = new ScadaApplication.Controls.ResizableGroupBox();
            this.groupBoxMetering.SuspendLayout();
            this.SuspendLayout();
            // 
            // scadaMeterM18
            // 
            this.scadaMeterM18.Location = new System.Drawing.Point(571, 183);
            this.scadaMeterM18.Name = "scadaMeterM18";
            this.scadaMeterM18.Size = new System.Drawing.Size(107, 76);
            this.scadaMeterM18.TabIndex = 72;
            this.scadaMeterM18.Title = "M18";
            // 
            // scadaMeterM17
            // 
            this.scadaMeterM17.Location = new System.Drawing.Point(458, 183);
            this.scadaMeterM17.Name = "scadaMeterM17";
            this.scadaMeterM17.Size = new System.Drawing.Size(107, 76);
            this.scadaMeterM17.TabIndex = 71;
            this.scadaMeterM17.Title = "M17";
            // 
            // scadaMeterM16
            // 
            this.scadaMeterM16.Location = new System.Drawing.Point(345, 183);
            this.scadaMeterM16.Name = "scadaMeterM16";
            this.scadaMeterM16.Size = new System.Drawing.Size(107, 76);
            this.scadaMeterM16.TabIndex = 70;
            this.scadaMeterM16.Title = "M16";
            // 
            // scadaMeterM15
            // 
            this.scadaMeterM15.Location = new System.Drawing.Point(232, 183);
            this.scadaMeterM15.Name = "scadaMeterM15";
            this.scadaMeterM15.Size = new System.Drawing.Size(107, 76);
            this.scadaMeterM15.TabIndex = 69;
            this.scadaMeterM15.Title = "M15";
            // 
            // scadaMeterM14
            // 
            this.scadaMeterM14.Location = new System.Drawing.Point(119, 183);
            this.scadaMeterM14.Name = "scadaMeterM14";
            this.scadaMeterM14.Size = new System.Drawing.Size(107, 76);
            this.scadaMeterM14.TabIndex = 68;
            this.scadaMeterM14.Title = "M14";
            // 
            // scadaMeterM13
            // 
            this.scadaMeterM13.Location = new System.Drawing.Point(6, 183);
            this.scadaMeterM13.Name = "scadaMeterM13";
            this.scadaMeterM13.Size = new System.Drawing.Size(107, 76);
            this.scadaMeterM13.TabIndex = 67;
            this.scadaMeterM13.Title = "M13";
            // 
            // scadaMeterM12
            // 
            this.scadaMeterM12.Location = new System.Drawing.Point(571, 101);
            this.scadaMeterM12.Name = "scadaMeterM12";
            this.scadaMeterM12.Size = new System.Drawing.Size(107, 76);
            this.scadaMeterM12.TabIndex = 66;
            this.scadaMeterM12.Title = "M12";
            // 
            // scadaMeterM11
            // 
            this.scadaMeterM11.Location = new System.Drawing.Point(458, 101);
            this.scadaMeterM11.Name = "scadaMeterM11";
            this.scadaMeterM11.Size = new System.Drawing.Size(107, 76);
            this.scadaMeterM11.TabIndex = 65;
            this.scadaMeterM11.Title = "M11";
            // 
            // scadaMeterM10
            // 
            this.scadaMeterM10.Location = new System.Drawing.Point(345, 101);
            this.scadaMeterM10.Name = "scadaMeterM10";
            this.scadaMeterM10.Size = new System.Drawing.Size(107, 76);
            this.scadaMeterM10.TabIndex = 64;
            this.scadaMeterM10.Title = "M10";
            // 
            // scadaMeterM9
            // 
            this.scadaMeterM9.Location = new System.Drawing.Point(232, 101);
            this.scadaMeterM9.Name = "scadaMeterM9";
            this.scadaMeterM9.Size = new System.Drawing.Size(107, 76);
            this.scadaMeterM9.TabIndex = 63;
            this.scadaMeterM9.Title = "M9";
            // 
            // scadaMeterM8
            // 
            this.scadaMeterM8.Location = new System.Drawing.Point(119, 101);
            this.scadaMeterM8.Name = "scadaMeterM8";
            this.scadaMeterM8.Size = new System.Drawing.Size(107, 76);
            this.scadaMeterM8.TabIndex = 62;
            this.scadaMeterM8.Title = "M8";
            // 
            // scadaMeterM7
            // 
            this.scadaMeterM7.Location = new System.Drawing.Point(6, 101);
            this.scadaMeterM7.Name = "scadaMeterM7";
            this.scadaMeterM7.Size = new System.Drawing.Size(107, 76);
            this.scadaMeterM7.TabIndex = 61;
            this.scadaMeterM7.Title = "M7";
            // 
            // scadaMeterM6
            // 
            this.scadaMeterM6.Location = new System.Drawing.Point(571, 19);
            this.scadaMeterM6.Name = "scadaMeterM6";
            this.scadaMeterM6.Size = new System.Drawing.Size(107, 76);
            this.scadaMeterM6.TabIndex = 60;
            this.scadaMeterM6.Title = "M6";
            // 
            // scadaMeterM5
            // 
            this.scadaMeterM5.Location = new System.Drawing.Point(458, 19);
            this.scadaMeterM5.Name = "scadaMeterM5";
            this.scadaMeterM5.Size = new System.Drawing.Size(107, 76);
            this.scadaMeterM5.TabIndex = 59;
            this.scadaMeterM5.Title = "M5";
            // 
            // scadaMeterM4
            // 
            this.scadaMeterM4.Location = new System.Drawing.Point(345, 19);
            this.scadaMeterM4.Name = "scadaMeterM4";
            this.scadaMeterM4.Size = new System.Drawing.Size(107, 76);
            this.scadaMeterM4.TabIndex = 58;
            this.scadaMeterM4.Title = "M4";
            // 
            // scadaMeterM3
            // 
            this.scadaMeterM3.Location = new System.Drawing.Point(232, 19);
            this.scadaMeterM3.Name = "scadaMeterM3";
            this.scadaMeterM3.Size = new System.Drawing.Size(107, 76);
            this.scadaMeterM3.TabIndex = 56;
            this.scadaMeterM3.Title = "M3";
            // 
            // scadaMeterM2
            // 
            this.scadaMeterM2.Location = new System.Drawing.Point(119, 19);
            this.scadaMeterM2.Name = "scadaMeterM2";
            this.scadaMeterM2.Size = new System.Drawing.Size(107, 76);
            this.scadaMeterM2.TabIndex = 55;
            this.scadaMeterM2.Title = "M2";
            // 
            // scadaMeterM1
            // 
            this.scadaMeterM1.Location = new System.Drawing.Point(6, 19);
            this.scadaMeterM1.Name = "scadaMeterM1";
            this.scadaMeterM1.Size = new System.Drawing.Size(107, 76);
            this.scadaMeterM1.TabIndex = 54;
            this.scadaMeterM1.Title = "M1";
            // 
            // groupBoxMetering
            // 
            this.groupBoxMetering.Controls.Add(this.scadaMeterM18);
            this.groupBoxMetering.Controls.Add(this.scadaMeterM1);
            this.groupBoxMetering.Controls.Add(this.scadaMeterM17);
            this.groupBoxMetering.Controls.Add(this.scadaMeterM2);
            this.groupBoxMetering.Controls.Add(this.scadaMeterM16);
            this.groupBoxMetering.Controls.Add(this.scadaMeterM3);
            this.groupBoxMetering.Controls.Add(this.scadaMeterM15);
            this.groupBoxMetering.Controls.Add(this.scadaMeterM4);
            this.groupBoxMetering.Controls.Add(this.scadaMeterM14);
            this.groupBoxMetering.Controls.Add(this.scadaMeterM5);
            this.groupBoxMetering.Controls.Add(this.scadaMeterM13);
            this.groupBoxMetering.Controls.Add(this.scadaMeterM6);
            this.groupBoxMetering.Controls.Add(this.scadaMeterM12);
            this.groupBoxMetering.Controls.Add(this.scadaMeterM7);
            this.groupBoxMetering.Controls.Add(this.scadaMeterM11);
            this.groupBoxMetering.Controls.Add(this.scadaMeterM8);
            this.groupBoxMetering.Controls.Add(this.scadaMeterM10);
            this.groupBoxMetering.Controls.Add(this.scadaMeterM9);
            this.groupBoxMetering.Location = new System.Drawing.Point(3, 3);
            this.groupBoxMetering.Name = "groupBoxMetering";
            this.groupBoxMetering.Size = new System.Drawing.Size(683, 269);
            this.groupBoxMetering.TabIndex = 15;
            this.groupBoxMetering.TabStop = false;
            this.groupBoxMetering.Text = "Metering";
            // 
            // FunctionMetering
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxMetering);
            this.Name = "FunctionMetering";
            this.Size = new System.Drawing.Size(688, 274);
            this.groupBoxMetering.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
