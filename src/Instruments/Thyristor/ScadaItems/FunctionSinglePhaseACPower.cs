/*
 * Builds the panel for the thyristor's single-phase AC power function. It holds knobs for firing
 * angle and synchronous and asynchronous on time, meters for firing angle and duty cycle, and a
 * start/stop switch. Construction lays out the controls and applies translated titles. Connect
 * then binds each of the six controls to its item on the thyristor's OPC object, and needs
 * computer to hold a connection by then.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using static LabVolt.LVDacEms.LVEmsCommon.LVEmsThyristor;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using System;

namespace ScadaApplication.Instruments.Thyristor.ScadaItems
{
    public class FunctionSinglePhaseACPower : ScadaItem
    {
        /// <summary>
        /// Null until Connect fetches the thyristor OPC object.
        /// </summary>
        OpcInstThyristor opcThyristor;
        #region " Private Fields"
        private ResizableGroupBox groupBoxThyristor;
        private ScadaSwitch switchStartStop;
        private ScadaKnob knobOnTimeAsync;
        private ScadaKnob knobFiringAngle;
        private ScadaMeter meterFiringAngle;
        private ScadaMeter meterDutyCycle;
        private ScadaKnob knobOnTimeSync;
        #endregion

        public FunctionSinglePhaseACPower()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            // Runs after InitializeComponent because it writes titles onto the controls that call
            // creates; these translated titles replace the designer's English defaults.
            InitializeControls();
        }

        public override void Connect()
        {
            opcThyristor = computer.Connection.OpcApp.Thyristor;
            // The firing angle knob and meter share a title but bind to two distinct OPC items.
            knobFiringAngle.SetOpcBinding(opcThyristor.FiringAngleKnob);
            knobOnTimeSync.SetOpcBinding(opcThyristor.OnTimeSyncKnob);
            knobOnTimeAsync.SetOpcBinding(opcThyristor.OnTimeAsyncKnob);
            meterFiringAngle.SetOpcBinding(opcThyristor.FiringAngleMeter);
            meterDutyCycle.SetOpcBinding(opcThyristor.DutyCycleMeter);
            switchStartStop.SetOpcBinding(opcThyristor.StartStopToggle);
        }

        public override void InitializeControls()
        {
            // Set before the base call, so the base setup sees this item's function type.
            function = LVEmsThyristor.FunctionType.SinglePhaseACPower;
            base.InitializeControls();
            knobFiringAngle.Title = Strings.FiringAngle;
            knobOnTimeSync.Title = Strings.OnTimeSync;
            knobOnTimeAsync.Title = Strings.OnTimeAsync;
            meterFiringAngle.Title = Strings.FiringAngle;
            meterDutyCycle.Title = Strings.DutyCycle;
            switchStartStop.Title = Strings.StartStop;
        }
        public override string Title
        {
            get { return groupBoxThyristor.Text; }
            // Keeps the group box caption and base title equal; the getter reads only the caption.
            set { groupBoxThyristor.Text = value; base.Title = value; }
        }
        public override void UpdateComputerColor()
        {
            groupBoxThyristor.SetForeColor(computer.ComputerColor);
        }

        #region " Dispose "
        protected override void Dispose(bool disposing)
        {
            // Releases owned components only on an explicit Dispose and only when the container is
            // not null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region " Windows Form Designer generated code "

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Window Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            groupBoxThyristor = new ResizableGroupBox();
            switchStartStop = new ScadaSwitch();
            knobOnTimeAsync = new ScadaKnob();
            knobFiringAngle = new ScadaKnob();
            meterFiringAngle = new ScadaMeter();
            meterDutyCycle = new ScadaMeter();
            knobOnTimeSync = new ScadaKnob();
            groupBoxThyristor.SuspendLayout();
            SuspendLayout();
            // 
            // groupBoxThyristor
            // 
            groupBoxThyristor.Controls.Add(switchStartStop);
            groupBoxThyristor.Controls.Add(knobOnTimeAsync);
            groupBoxThyristor.Controls.Add(knobFiringAngle);
            groupBoxThyristor.Controls.Add(meterFiringAngle);
            groupBoxThyristor.Controls.Add(meterDutyCycle);
            groupBoxThyristor.Controls.Add(knobOnTimeSync);
            groupBoxThyristor.Location = new System.Drawing.Point(3, 3);
            groupBoxThyristor.Name = "groupBoxThyristor";
            groupBoxThyristor.Size = new System.Drawing.Size(736, 269);
            groupBoxThyristor.TabIndex = 2;
            groupBoxThyristor.TabStop = false;
            groupBoxThyristor.Text = "Single Phase AC Power";
            // 
            // switchStartStop
            // 
            switchStartStop.Location = new System.Drawing.Point(393, 92);
            switchStartStop.Name = "switchStartStop";
            switchStartStop.Size = new System.Drawing.Size(112, 90);
            switchStartStop.TabIndex = 111;
            switchStartStop.Title = "Start / Stop";
            // 
            // knobOnTimeAsync
            // 
            knobOnTimeAsync.AutoSize = true;
            knobOnTimeAsync.Location = new System.Drawing.Point(264, 19);
            knobOnTimeAsync.Name = "knobOnTimeAsync";
            knobOnTimeAsync.Size = new System.Drawing.Size(123, 246);
            knobOnTimeAsync.TabIndex = 107;
            knobOnTimeAsync.Title = "On Time Async";
            // 
            // knobFiringAngle
            // 
            knobFiringAngle.AutoSize = true;
            knobFiringAngle.Location = new System.Drawing.Point(6, 19);
            knobFiringAngle.Name = "knobFiringAngle";
            knobFiringAngle.Size = new System.Drawing.Size(123, 246);
            knobFiringAngle.TabIndex = 104;
            knobFiringAngle.Title = "Firing Angle";
            // 
            // meterFiringAngle
            // 
            meterFiringAngle.Location = new System.Drawing.Point(511, 92);
            meterFiringAngle.Name = "meterFiringAngle";
            meterFiringAngle.Size = new System.Drawing.Size(107, 76);
            meterFiringAngle.TabIndex = 103;
            meterFiringAngle.Title = "Firing Angle";
            // 
            // meterDutyCycle
            // 
            meterDutyCycle.Location = new System.Drawing.Point(624, 92);
            meterDutyCycle.Name = "meterDutyCycle";
            meterDutyCycle.Size = new System.Drawing.Size(107, 76);
            meterDutyCycle.TabIndex = 94;
            meterDutyCycle.Title = "Duty Cycle";
            // 
            // knobOnTimeSync
            // 
            knobOnTimeSync.AutoSize = true;
            knobOnTimeSync.Location = new System.Drawing.Point(135, 19);
            knobOnTimeSync.Name = "knobOnTimeSync";
            knobOnTimeSync.Size = new System.Drawing.Size(123, 246);
            knobOnTimeSync.TabIndex = 93;
            knobOnTimeSync.Title = "On Time Sync";
            // 
            // SinglePhaseACPower
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupBoxThyristor);
            Name = "SinglePhaseACPower";
            Size = new System.Drawing.Size(749, 281);
            groupBoxThyristor.ResumeLayout(false);
            groupBoxThyristor.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
