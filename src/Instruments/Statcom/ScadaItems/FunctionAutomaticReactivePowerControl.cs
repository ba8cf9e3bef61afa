/*
 * A Windows Forms SCADA item for the STATCOM automatic reactive power control mode, holding a
 * plant reactive current knob, a start/stop switch and three meters (DC bus voltage, Id and Iq) in
 * one resizable group box. The constructor builds the designer layout first and then calls
 * InitializeControls, which sets the control mode and replaces the designer's English titles with
 * translated strings. Connect reads the STATCOM OPC object through Computer and binds each control
 * to its matching tag, so Computer must already be assigned when it runs. The item title lives in
 * the group box caption and is also passed to the base item.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using LabVolt.LVDacEms.LVEmsCommon;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Statcom.ScadaItems
{
    public class FunctionAutomaticReactivePowerControl : ScadaItem
    {
        /// <summary>
        /// Assigned in Connect; it holds the default null until then.
        /// </summary>
        private OpcInstStatcom opcStatcom;
        private System.ComponentModel.IContainer components = null;
        private ResizableGroupBox groupBoxStatcom;
        private ScadaMeter meterDcBusVoltage;
        private ScadaMeter meterIqRectInv;
        private ScadaMeter meterIdRectInv;
        private ScadaSwitch switchStartStop;
        private ScadaKnob knobPlantReactiveCurrent;

        public FunctionAutomaticReactivePowerControl()
        {
            InitializeComponent();
            InitializeControls();
        }

        #region Methods

        public override void Connect()
        {
            // Goes through Computer, so Connect has to wait until the item has been given its
            // computer.
            this.opcStatcom = Computer.Connection.OpcApp.Statcom;

            // Each control gets the STATCOM tag of the same name: knob, toggle and the three
            // meters.
            this.knobPlantReactiveCurrent.SetOpcBinding(this.opcStatcom.PlantReactiveCurrentKnob);
            this.switchStartStop.SetOpcBinding(this.opcStatcom.StartStopToggle);
            this.meterDcBusVoltage.SetOpcBinding(this.opcStatcom.DcBusVoltageMeter);
            this.meterIdRectInv.SetOpcBinding(this.opcStatcom.IdRectInvMeter);
            this.meterIqRectInv.SetOpcBinding(this.opcStatcom.IqRectInvMeter);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the title of the item.
        /// </summary>
        public override string Title
        {
            get
            {
                // The caption is the single store for the title, so reading it returns whatever
                // the setter or the designer last wrote.
                return this.groupBoxStatcom.Text;
            }

            set
            {
                this.groupBoxStatcom.Text = value;
                // The base title gets the same value, so the caption and the inherited title stay
                // equal.
                base.Title = value;
            }
        }
        #endregion

        #region Implement IInstrument items

        /// <summary>
        /// Initialize the IInstrument controls.
        /// </summary>
        public override void InitializeControls()
        {
            // The mode is set before the base initialization runs, so it is already in place
            // during that call.
            this.function = LVEmsStatCom.CtrlMode.AutomaticReactivePowerControl;

            base.InitializeControls();

            // These translated titles replace the designer strings, because the constructor runs
            // this after InitializeComponent.
            this.knobPlantReactiveCurrent.Title = Strings.PlantReactiveCurrent;
            this.meterDcBusVoltage.Title = Strings.DCBusVoltage;
            this.meterIdRectInv.Title = Strings.IdRectInv;
            this.meterIqRectInv.Title = Strings.IqRectInv;
            this.switchStartStop.Title = Strings.StartStop;
        }

        /// <summary>
        /// Update the computer color borders.
        /// </summary>
        public override void UpdateComputerColor()
        {
            // Only the group box is recolored; it reflects the owning computer's color.
            this.groupBoxStatcom.SetForeColor(this.Computer.ComputerColor);
        }
        #endregion

        #region Disposable Pattern

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            // Base disposal runs whether or not the container exists.
            base.Dispose( disposing );
        }
        #endregion

        #region Autocoded Methods

        /// <summary>
        /// Layout is suspended while the five children are added and resumed at the end. The box is
        /// anchored on all four sides, so it stretches with the item, and its designer caption is
        /// replaced whenever Title is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxStatcom = new ScadaApplication.Controls.ResizableGroupBox();
            this.meterDcBusVoltage = new ScadaApplication.Controls.ScadaMeter();
            this.meterIqRectInv = new ScadaApplication.Controls.ScadaMeter();
            this.meterIdRectInv = new ScadaApplication.Controls.ScadaMeter();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.knobPlantReactiveCurrent = new ScadaApplication.Controls.ScadaKnob();
            this.groupBoxStatcom.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxStatcom
            // 
            this.groupBoxStatcom.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.groupBoxStatcom.Controls.Add(this.meterDcBusVoltage);
            this.groupBoxStatcom.Controls.Add(this.meterIqRectInv);
            this.groupBoxStatcom.Controls.Add(this.meterIdRectInv);
            this.groupBoxStatcom.Controls.Add(this.switchStartStop);
            this.groupBoxStatcom.Controls.Add(this.knobPlantReactiveCurrent);
            this.groupBoxStatcom.Location = new System.Drawing.Point(3, 3);
            this.groupBoxStatcom.Name = "groupBoxStatcom";
            this.groupBoxStatcom.Size = new System.Drawing.Size(472, 265);
            this.groupBoxStatcom.TabIndex = 1;
            this.groupBoxStatcom.TabStop = false;
            this.groupBoxStatcom.Text = "STATCOM-Automatic Reactive Power Control";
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
            // knobPlantReactiveCurrent
            // 
            this.knobPlantReactiveCurrent.AutoSize = true;
            this.knobPlantReactiveCurrent.Location = new System.Drawing.Point(6, 19);
            this.knobPlantReactiveCurrent.Name = "knobPlantReactiveCurrent";
            this.knobPlantReactiveCurrent.Size = new System.Drawing.Size(121, 241);
            this.knobPlantReactiveCurrent.TabIndex = 0;
            this.knobPlantReactiveCurrent.Title = "Plant Reactive Current (A)";
            // 
            // AutomaticReactivePowerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxStatcom);
            this.Name = "AutomaticReactivePowerControl";
            this.Size = new System.Drawing.Size(478, 271);
            this.groupBoxStatcom.ResumeLayout(false);
            this.groupBoxStatcom.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
