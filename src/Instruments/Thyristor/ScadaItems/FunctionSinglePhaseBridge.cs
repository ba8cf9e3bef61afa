/*
 * Builds the panel for the thyristor's single-phase bridge function: a firing angle knob, a firing
 * angle meter and a start/stop switch inside one group box. The constructor lays out these three
 * controls and applies translated titles. Connect later binds them to the thyristor's OPC object,
 * which requires computer to hold a connection by then.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using static LabVolt.LVDacEms.LVEmsCommon.LVEmsThyristor;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using System;

namespace ScadaApplication.Instruments.Thyristor.ScadaItems
{
    public class FunctionSinglePhaseBridge : ScadaItem
    {
        /// <summary>
        /// Null until Connect runs.
        /// </summary>
        OpcInstThyristor opcThyristor;
        #region " Private Fields"
        private ResizableGroupBox groupBoxThyristor;
        private ScadaKnob knobFiringAngle;
        private ScadaMeter meterFiringAngle;
        private ScadaSwitch switchStartStop;
        #endregion

        public FunctionSinglePhaseBridge()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            // Must come after InitializeComponent, because it sets titles on controls that call
            // creates.
            InitializeControls();
        }

        public override void Connect()
        {
            opcThyristor = computer.Connection.OpcApp.Thyristor;
            // Knob and meter bind to separate items, FiringAngleKnob and FiringAngleMeter.
            knobFiringAngle.SetOpcBinding(opcThyristor.FiringAngleKnob);
            meterFiringAngle.SetOpcBinding(opcThyristor.FiringAngleMeter);
            switchStartStop.SetOpcBinding(opcThyristor.StartStopToggle);
        }

        public override void InitializeControls()
        {
            // Set before the base call, so the base setup sees this function type.
            function = LVEmsThyristor.FunctionType.SinglePhaseBridge;
            base.InitializeControls();
            knobFiringAngle.Title = Strings.FiringAngle;
            meterFiringAngle.Title = Strings.FiringAngle;
            switchStartStop.Title = Strings.StartStop;
        }
        public override string Title
        {
            get { return groupBoxThyristor.Text; }
            // Writes both caption and base title; reads back only the caption.
            set { groupBoxThyristor.Text = value; base.Title = value; }
        }
        public override void UpdateComputerColor()
        {
            groupBoxThyristor.SetForeColor(computer.ComputerColor);
        }

        #region " Dispose "
        protected override void Dispose(bool disposing)
        {
            // Skips releasing components when called from a finalizer or when the container is
            // null.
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
            knobFiringAngle = new ScadaKnob();
            meterFiringAngle = new ScadaMeter();
            groupBoxThyristor.SuspendLayout();
            SuspendLayout();
            // 
            // groupBoxThyristor
            // 
            groupBoxThyristor.Controls.Add(switchStartStop);
            groupBoxThyristor.Controls.Add(knobFiringAngle);
            groupBoxThyristor.Controls.Add(meterFiringAngle);
            groupBoxThyristor.Location = new System.Drawing.Point(3, 3);
            groupBoxThyristor.Name = "groupBoxThyristor";
            groupBoxThyristor.Size = new System.Drawing.Size(364, 268);
            groupBoxThyristor.TabIndex = 2;
            groupBoxThyristor.TabStop = false;
            groupBoxThyristor.Text = "Single Phase Bridge";
            // 
            // switchStartStop
            // 
            switchStartStop.Location = new System.Drawing.Point(135, 92);
            switchStartStop.Name = "switchStartStop";
            switchStartStop.Size = new System.Drawing.Size(112, 91);
            switchStartStop.TabIndex = 111;
            switchStartStop.Title = "Start / Stop";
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
            meterFiringAngle.Location = new System.Drawing.Point(253, 92);
            meterFiringAngle.Name = "meterFiringAngle";
            meterFiringAngle.Size = new System.Drawing.Size(107, 76);
            meterFiringAngle.TabIndex = 103;
            meterFiringAngle.Title = "Firing Angle";
            // 
            // SinglePhaseBridge
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupBoxThyristor);
            Name = "SinglePhaseBridge";
            Size = new System.Drawing.Size(373, 279);
            groupBoxThyristor.ResumeLayout(false);
            groupBoxThyristor.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
