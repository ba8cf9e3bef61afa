/*
 * Builds the panel for the thyristor's direct-on-line starter function. The panel is a group box
 * holding a line current meter, a recovery time meter, motor running and overload LEDs, a heat
 * gauge, and start, stop and overload reset buttons. The constructor lays out the controls and
 * then gives them translated titles. Connect later ties each of the eight controls to its matching
 * item on the thyristor's OPC object, so it has to run after construction and once computer holds
 * a connection.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using static LabVolt.LVDacEms.LVEmsCommon.LVEmsThyristor;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Thyristor.ScadaItems
{
    public class FunctionDirectOnLineStarter : ScadaItem
    {
        /// <summary>
        /// Holds the thyristor OPC object fetched in Connect; it stays null until Connect runs.
        /// </summary>
        OpcInstThyristor opcThyristor;
        #region " Private Fields"
        private ResizableGroupBox groupBoxThyristor;
        private ScadaGauge gaugeHeat;
        private ScadaLed ledOverload;
        private ScadaLed ledMotorRunning;
        private ScadaMeter meterTRecovery;
        private ScadaMeter meterLineCurrent;
        private ScadaButton btnOverloadReset;
        private ScadaButton btnMotorStatusStop;
        private ScadaButton btnMotorStatusStart;
        #endregion

        public FunctionDirectOnLineStarter()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            // Must follow InitializeComponent, because it sets titles on the controls that call
            // creates.
            InitializeControls();
        }

        public override void Connect()
        {
            opcThyristor = computer.Connection.OpcApp.Thyristor;
            meterLineCurrent.SetOpcBinding(opcThyristor.LineCurrentMeter);
            meterTRecovery.SetOpcBinding(opcThyristor.RecoveryMeter);
            ledMotorRunning.SetOpcBinding(opcThyristor.MotorRunningLed);
            ledOverload.SetOpcBinding(opcThyristor.OverloadLed);
            gaugeHeat.SetOpcBinding(opcThyristor.HeatGauge);
            btnOverloadReset.SetOpcBinding(opcThyristor.OverloadButton);
            // Start and stop are separate buttons bound to two separate toggle items, not one
            // shared toggle.
            btnMotorStatusStart.SetOpcBinding(opcThyristor.MotorStartingToggle);
            btnMotorStatusStop.SetOpcBinding(opcThyristor.MotorStoppingToggle);
        }

        public override void InitializeControls()
        {
            // Assigned before the base call, so the base setup sees this item's function type.
            function = LVEmsThyristor.FunctionType.DirectOnLineStarter;
            base.InitializeControls();
            meterLineCurrent.Title = Strings.LineCurrent;
            meterTRecovery.Title = Strings.RecoveryTime;
            ledMotorRunning.Title = Strings.MotorRunning;
            ledOverload.Title = Strings.Overload;
            gaugeHeat.Title = Strings.Heat;
            btnOverloadReset.Title = Strings.Reset;
            btnMotorStatusStart.Title = Strings.Start;
            btnMotorStatusStop.Title = Strings.Stop;
        }
        public override string Title
        {
            get { return groupBoxThyristor.Text; }
            // The setter writes both the group box caption and the base title so the two stay
            // equal; the getter reads only the caption.
            set { groupBoxThyristor.Text = value; base.Title = value; }
        }
        public override void UpdateComputerColor()
        {
            groupBoxThyristor.SetForeColor(computer.ComputerColor);
        }

        #region " Dispose "
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from a finalizer, and
            // only when the container exists.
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
            btnOverloadReset = new ScadaButton();
            btnMotorStatusStop = new ScadaButton();
            btnMotorStatusStart = new ScadaButton();
            gaugeHeat = new ScadaGauge();
            ledOverload = new ScadaLed();
            ledMotorRunning = new ScadaLed();
            meterTRecovery = new ScadaMeter();
            meterLineCurrent = new ScadaMeter();
            groupBoxThyristor.SuspendLayout();
            SuspendLayout();
            // 
            // groupBoxThyristor
            // 
            groupBoxThyristor.Controls.Add(btnOverloadReset);
            groupBoxThyristor.Controls.Add(btnMotorStatusStop);
            groupBoxThyristor.Controls.Add(btnMotorStatusStart);
            groupBoxThyristor.Controls.Add(gaugeHeat);
            groupBoxThyristor.Controls.Add(ledOverload);
            groupBoxThyristor.Controls.Add(ledMotorRunning);
            groupBoxThyristor.Controls.Add(meterTRecovery);
            groupBoxThyristor.Controls.Add(meterLineCurrent);
            groupBoxThyristor.Location = new System.Drawing.Point(3, 3);
            groupBoxThyristor.Name = "groupBoxThyristor";
            groupBoxThyristor.Size = new System.Drawing.Size(676, 188);
            groupBoxThyristor.TabIndex = 1;
            groupBoxThyristor.TabStop = false;
            groupBoxThyristor.Text = "Direct On Line Starter";
            // 
            // btnOverloadReset
            // 
            btnOverloadReset.Location = new System.Drawing.Point(313, 86);
            btnOverloadReset.Name = "btnOverloadReset";
            btnOverloadReset.Size = new System.Drawing.Size(56, 91);
            btnOverloadReset.TabIndex = 114;
            btnOverloadReset.Title = "Reset";
            // 
            // btnMotorStatusStop
            // 
            btnMotorStatusStop.Location = new System.Drawing.Point(68, 86);
            btnMotorStatusStop.Name = "btnMotorStatusStop";
            btnMotorStatusStop.Size = new System.Drawing.Size(56, 91);
            btnMotorStatusStop.TabIndex = 113;
            btnMotorStatusStop.Title = "Stop";
            // 
            // btnMotorStatusStart
            // 
            btnMotorStatusStart.Location = new System.Drawing.Point(6, 86);
            btnMotorStatusStart.Name = "btnMotorStatusStart";
            btnMotorStatusStart.Size = new System.Drawing.Size(56, 91);
            btnMotorStatusStart.TabIndex = 112;
            btnMotorStatusStart.Title = "Start";
            // 
            // gaugeHeat
            // 
            gaugeHeat.Location = new System.Drawing.Point(406, 10);
            gaugeHeat.Name = "gaugeHeat";
            gaugeHeat.Size = new System.Drawing.Size(150, 172);
            gaugeHeat.TabIndex = 110;
            gaugeHeat.Title = "Heat";
            // 
            // ledOverload
            // 
            ledOverload.Location = new System.Drawing.Point(309, 24);
            ledOverload.Name = "ledOverload";
            ledOverload.Size = new System.Drawing.Size(65, 61);
            ledOverload.TabIndex = 109;
            ledOverload.Title = "Overload";
            // 
            // ledMotorRunning
            // 
            ledMotorRunning.Location = new System.Drawing.Point(33, 24);
            ledMotorRunning.Name = "ledMotorRunning";
            ledMotorRunning.Size = new System.Drawing.Size(65, 61);
            ledMotorRunning.TabIndex = 108;
            ledMotorRunning.Title = "Motor Running";
            // 
            // meterTRecovery
            // 
            meterTRecovery.Location = new System.Drawing.Point(562, 24);
            meterTRecovery.Name = "meterTRecovery";
            meterTRecovery.Size = new System.Drawing.Size(107, 76);
            meterTRecovery.TabIndex = 96;
            meterTRecovery.Title = "Recovery Time";
            // 
            // meterLineCurrent
            // 
            meterLineCurrent.Location = new System.Drawing.Point(141, 40);
            meterLineCurrent.Name = "meterLineCurrent";
            meterLineCurrent.Size = new System.Drawing.Size(107, 76);
            meterLineCurrent.TabIndex = 95;
            meterLineCurrent.Title = "Line Current";
            // 
            // DirectOnLineStarter
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupBoxThyristor);
            Name = "DirectOnLineStarter";
            Size = new System.Drawing.Size(686, 200);
            groupBoxThyristor.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
