/*
 * Shows the STATCOM automatic voltage mode as one panel: an AC bus line voltage knob, a start/stop
 * switch, and meters for DC bus voltage, Id and Iq. The constructor builds and titles the
 * controls. Connect runs later, once a computer connection exists, and binds each control to its
 * matching item on the shared OPC Statcom object.
 */
namespace ScadaApplication.Instruments.Statcom.ScadaItems
{
    using LabVolt.LVDacEms.LVEmsCommon;
    using OpcUtil.LVDacEms;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FunctionAutomaticVoltageControl : ScadaItem
    {
        private OpcUtil.LVDacEms.OpcInstStatcom opcStatcom;
        private System.ComponentModel.IContainer components = null;
        private ScadaApplication.Controls.ResizableGroupBox groupBoxStatcom;
        private ScadaApplication.Controls.ScadaMeter meterDcBusVoltage;
        private ScadaApplication.Controls.ScadaMeter meterIqRectInv;
        private ScadaApplication.Controls.ScadaMeter meterIdRectInv;
        private ScadaApplication.Controls.ScadaSwitch switchStartStop;
        private ScadaApplication.Controls.ScadaKnob knobAcBusLineVoltage;
        #region Initialization

        public FunctionAutomaticVoltageControl()
        {
            // Must run before InitializeControls, which sets titles on the controls created here.
            this.InitializeComponent();
            
            this.InitializeControls();
        }

        public override void Connect()
        {
            // Reads computer.Connection, so a computer must already be assigned when Connect is
            // called.
            this.opcStatcom = this.computer.Connection.OpcApp.Statcom;

            this.knobAcBusLineVoltage.SetOpcBinding(this.opcStatcom.AcBusLineVoltageKnob);
            this.switchStartStop.SetOpcBinding(this.opcStatcom.StartStopToggle);
            this.meterDcBusVoltage.SetOpcBinding(this.opcStatcom.DcBusVoltageMeter);
            this.meterIdRectInv.SetOpcBinding(this.opcStatcom.IdRectInvMeter);
            this.meterIqRectInv.SetOpcBinding(this.opcStatcom.IqRectInvMeter);
        }

        public override void InitializeControls()
        {
            this.function = LVEmsStatCom.CtrlMode.AutomaticVoltage; // initial function when loading scadaitem

            base.InitializeControls(); // base class procedure

            // These translated titles replace the English texts set in InitializeComponent.
            this.knobAcBusLineVoltage.Title = ScadaApplication.Resources.Translation.Strings.AcBusLineVoltage;
            this.meterDcBusVoltage.Title = ScadaApplication.Resources.Translation.Strings.DCBusVoltage;
            this.meterIdRectInv.Title = ScadaApplication.Resources.Translation.Strings.IdRectInv;
            this.meterIqRectInv.Title = ScadaApplication.Resources.Translation.Strings.IqRectInv;
            this.switchStartStop.Title = ScadaApplication.Resources.Translation.Strings.StartStop;
        }

        #endregion

        #region Get/Set

        public override string Title
        {
            get
            {
                return this.groupBoxStatcom.Text;
            }
            set
            {
                // update component title
                this.groupBoxStatcom.Text = value;

                // The getter reads only the group box caption, so the setter also passes the value
                // to the base to keep both in step.
                base.Title = value;
            }
        }

        #endregion

        public override void UpdateComputerColor()
        {
            this.groupBoxStatcom.SetForeColor(this.computer.ComputerColor);
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The group box is anchored on all four sides and fills the 478x271 control with a 3-pixel
        /// margin. The knob takes the left column, and the switch and meters sit to its right.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxStatcom = new ScadaApplication.Controls.ResizableGroupBox();
            this.meterDcBusVoltage = new ScadaApplication.Controls.ScadaMeter();
            this.meterIqRectInv = new ScadaApplication.Controls.ScadaMeter();
            this.meterIdRectInv = new ScadaApplication.Controls.ScadaMeter();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.knobAcBusLineVoltage = new ScadaApplication.Controls.ScadaKnob();
            this.groupBoxStatcom.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxStatcom
            // 
            this.groupBoxStatcom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBoxStatcom.Controls.Add(this.meterDcBusVoltage);
            this.groupBoxStatcom.Controls.Add(this.meterIqRectInv);
            this.groupBoxStatcom.Controls.Add(this.meterIdRectInv);
            this.groupBoxStatcom.Controls.Add(this.switchStartStop);
            this.groupBoxStatcom.Controls.Add(this.knobAcBusLineVoltage);
            this.groupBoxStatcom.Location = new System.Drawing.Point(3, 3);
            this.groupBoxStatcom.Name = "groupBoxStatcom";
            this.groupBoxStatcom.Size = new System.Drawing.Size(472, 265);
            this.groupBoxStatcom.TabIndex = 0;
            this.groupBoxStatcom.TabStop = false;
            this.groupBoxStatcom.Text = "STATCOM-Automatic Voltage Control";
            // 
            // meterDcBusVoltage
            // 
            this.meterDcBusVoltage.Location = new System.Drawing.Point(359, 116);
            this.meterDcBusVoltage.Name = "meterDcBusVoltage";
            this.meterDcBusVoltage.Size = new System.Drawing.Size(107, 76);
            this.meterDcBusVoltage.TabIndex = 5;
            this.meterDcBusVoltage.Title = "DC Bus Voltage";
            // 
            // meterIqRectInv
            // 
            this.meterIqRectInv.Location = new System.Drawing.Point(246, 116);
            this.meterIqRectInv.Name = "meterIqRectInv";
            this.meterIqRectInv.Size = new System.Drawing.Size(107, 76);
            this.meterIqRectInv.TabIndex = 4;
            this.meterIqRectInv.Title = "Iq Rect./Inv.";
            // 
            // meterIdRectInv
            // 
            this.meterIdRectInv.Location = new System.Drawing.Point(133, 116);
            this.meterIdRectInv.Name = "meterIdRectInv";
            this.meterIdRectInv.Size = new System.Drawing.Size(107, 76);
            this.meterIdRectInv.TabIndex = 3;
            this.meterIdRectInv.Title = "Id Rect./Inv.";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new System.Drawing.Point(133, 19);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 91);
            this.switchStartStop.TabIndex = 2;
            this.switchStartStop.Title = "Start / Stop";
            // 
            // knobAcBusLineVoltage
            // 
            this.knobAcBusLineVoltage.AutoSize = true;
            this.knobAcBusLineVoltage.Location = new System.Drawing.Point(6, 19);
            this.knobAcBusLineVoltage.Name = "knobAcBusLineVoltage";
            this.knobAcBusLineVoltage.Size = new System.Drawing.Size(121, 241);
            this.knobAcBusLineVoltage.TabIndex = 0;
            this.knobAcBusLineVoltage.Title = "AC Bus Line Volt. Command (V)";
            // 
            // AutomaticVoltageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxStatcom);
            this.Name = "AutomaticVoltageControl";
            this.Size = new System.Drawing.Size(478, 271);
            this.groupBoxStatcom.ResumeLayout(false);
            this.groupBoxStatcom.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
