using ScadaApplication.Controls;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    partial class FunctionEngine
    {
        private System.ComponentModel.IContainer components = null;
        private ScadaSwitch switchStartStop;
        private ScadaMeter meterSpeed;
        private ScadaMeter meterTorque;
        private ScadaMeter meterPower;
        private ScadaMeter meterEnergy;
        private ResizableGroupBox groupBoxEngine;
        private ScadaSlider sliderFuelRackPosition;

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
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.meterSpeed = new ScadaApplication.Controls.ScadaMeter();
            this.meterTorque = new ScadaApplication.Controls.ScadaMeter();
            this.meterPower = new ScadaApplication.Controls.ScadaMeter();
            this.meterEnergy = new ScadaApplication.Controls.ScadaMeter();
            this.groupBoxEngine = new ScadaApplication.Controls.ResizableGroupBox();
            this.sliderFuelRackPosition = new ScadaApplication.Controls.ScadaSlider();
            this.groupBoxEngine.SuspendLayout();
            this.SuspendLayout();
            // 
            // switchStartStop
            // 
            this.switchStartStop.ActualLocation = new System.Drawing.Point(0, 0);
            this.switchStartStop.BooleanItem = true;
            this.switchStartStop.Computer = null;
            this.switchStartStop.Id = 513059;
            this.switchStartStop.Index = 0;
            this.switchStartStop.InitLocation = new System.Drawing.Point(0, 0);
            this.switchStartStop.InitSize = new System.Drawing.Size(0, 0);
            this.switchStartStop.Location = new System.Drawing.Point(133, 88);
            this.switchStartStop.Mode = ModeEnum.Start;
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 91);
            this.switchStartStop.TabIndex = 1;
            this.switchStartStop.Title = "Switch Start/Stop";
            // 
            // meterSpeed
            // 
            this.meterSpeed.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterSpeed.BooleanItem = false;
            this.meterSpeed.Computer = null;
            this.meterSpeed.Id = 513059;
            this.meterSpeed.Index = 0;
            this.meterSpeed.InitLocation = new System.Drawing.Point(0, 0);
            this.meterSpeed.InitSize = new System.Drawing.Size(0, 0);
            this.meterSpeed.Location = new System.Drawing.Point(251, 103);
            this.meterSpeed.Mode = ModeEnum.Start;
            this.meterSpeed.Name = "meterSpeed";
            this.meterSpeed.Size = new System.Drawing.Size(107, 76);
            this.meterSpeed.TabIndex = 2;
            this.meterSpeed.Title = "Meter Speed";
            // 
            // meterTorque
            // 
            this.meterTorque.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterTorque.BooleanItem = false;
            this.meterTorque.Computer = null;
            this.meterTorque.Id = 513059;
            this.meterTorque.Index = 0;
            this.meterTorque.InitLocation = new System.Drawing.Point(0, 0);
            this.meterTorque.InitSize = new System.Drawing.Size(0, 0);
            this.meterTorque.Location = new System.Drawing.Point(364, 103);
            this.meterTorque.Mode = ModeEnum.Start;
            this.meterTorque.Name = "meterTorque";
            this.meterTorque.Size = new System.Drawing.Size(107, 76);
            this.meterTorque.TabIndex = 3;
            this.meterTorque.Title = "Meter Torque";
            // 
            // meterPower
            // 
            this.meterPower.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterPower.BooleanItem = false;
            this.meterPower.Computer = null;
            this.meterPower.Id = 513059;
            this.meterPower.Index = 0;
            this.meterPower.InitLocation = new System.Drawing.Point(0, 0);
            this.meterPower.InitSize = new System.Drawing.Size(0, 0);
            this.meterPower.Location = new System.Drawing.Point(477, 103);
            this.meterPower.Mode = ModeEnum.Start;
            this.meterPower.Name = "meterPower";
            this.meterPower.Size = new System.Drawing.Size(107, 76);
            this.meterPower.TabIndex = 4;
            this.meterPower.Title = "Meter Power";
            // 
            // meterEnergy
            // 
            this.meterEnergy.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterEnergy.BooleanItem = false;
            this.meterEnergy.Computer = null;
            this.meterEnergy.Id = 513059;
            this.meterEnergy.Index = 0;
            this.meterEnergy.InitLocation = new System.Drawing.Point(0, 0);
            this.meterEnergy.InitSize = new System.Drawing.Size(0, 0);
            this.meterEnergy.Location = new System.Drawing.Point(590, 103);
            this.meterEnergy.Mode = ModeEnum.Start;
            this.meterEnergy.Name = "meterEnergy";
            this.meterEnergy.Size = new System.Drawing.Size(107, 76);
            this.meterEnergy.TabIndex = 5;
            this.meterEnergy.Title = "Meter Energy";
            // 
            // groupBoxEngine
            // 
            this.groupBoxEngine.Controls.Add(this.sliderFuelRackPosition);
            this.groupBoxEngine.Controls.Add(this.meterEnergy);
            this.groupBoxEngine.Controls.Add(this.switchStartStop);
            this.groupBoxEngine.Controls.Add(this.meterPower);
            this.groupBoxEngine.Controls.Add(this.meterSpeed);
            this.groupBoxEngine.Controls.Add(this.meterTorque);
            this.groupBoxEngine.Location = new System.Drawing.Point(3, 3);
            this.groupBoxEngine.Name = "groupBoxEngine";
            this.groupBoxEngine.Size = new System.Drawing.Size(817, 199);
            this.groupBoxEngine.TabIndex = 6;
            this.groupBoxEngine.TabStop = false;
            this.groupBoxEngine.Text = "groupBox1";
            // 
            // sliderFuelRackPosition
            // 
            this.sliderFuelRackPosition.ActualLocation = new System.Drawing.Point(0, 0);
            this.sliderFuelRackPosition.BooleanItem = false;
            this.sliderFuelRackPosition.Computer = null;
            this.sliderFuelRackPosition.Id = 349439;
            this.sliderFuelRackPosition.Index = 0;
            this.sliderFuelRackPosition.InitLocation = new System.Drawing.Point(0, 0);
            this.sliderFuelRackPosition.InitSize = new System.Drawing.Size(0, 0);
            this.sliderFuelRackPosition.Location = new System.Drawing.Point(6, 19);
            this.sliderFuelRackPosition.MaxText = "lvLabel1";
            this.sliderFuelRackPosition.MinText = "lvLabel1";
            this.sliderFuelRackPosition.Mode = ModeEnum.Start;
            this.sliderFuelRackPosition.Name = "sliderFuelRackPosition";
            this.sliderFuelRackPosition.Size = new System.Drawing.Size(125, 177);
            this.sliderFuelRackPosition.TabIndex = 8;
            this.sliderFuelRackPosition.Title = "Slider Fuel Rack Position (%)";
            this.sliderFuelRackPosition.ZeroReturn = false;
            this.sliderFuelRackPosition.ZeroText = "0";
            // 
            // FunctionEngine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxEngine);
            this.Name = "FunctionEngine";
            this.Size = new System.Drawing.Size(722, 207);
            this.groupBoxEngine.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
