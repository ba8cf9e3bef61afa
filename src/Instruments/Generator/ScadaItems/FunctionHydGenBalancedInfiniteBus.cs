/*
 * Shows and operates the generator in balanced infinite bus mode as one panel: a group box holding
 * a start/stop switch, eight LEDs and four meters. The constructor builds the layout and then
 * applies the function type and translated titles. Connect later binds every control to the
 * matching variable of the generator OPC object, so it needs the computer connection in place. The
 * Title property keeps the group box caption and the base title in step, and UpdateComputerColor
 * tints the panel with the computer's color.
 */
using OpcUtil.LVDacEms;
using System.Windows.Forms;
using ScadaAppResources = ScadaApplication.Resources;
using ScadaAppTranslation = ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Generator.ScadaItems
{
    /// <summary>
    /// Balanced infinite bus graphical control.
    /// </summary>
    public class FunctionHydGenBalancedInfiniteBus : ScadaItem
    {
        #region Properties

        /// <summary>
        /// Set only by Connect and null until then; nothing else in this class reads it.
        /// </summary>
        private OpcInstGenerator opcGenerator;

        #endregion

        #region Constructor

        /// <summary>
        /// FunctionHydGenBalancedInfiniteBus constructor.
        /// </summary>
        public FunctionHydGenBalancedInfiniteBus()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because InitializeControls assigns titles to the
            // meter, LED and switch fields, which are null until the designer method creates them.
            InitializeControls();
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Connect the control to OPC server variables
        /// </summary>
        public override void Connect()
        {
            // Reads computer.Connection each time Connect runs, so a second call rebinds to
            // whatever generator object the connection holds at that moment; if computer is null
            // this throws.
            opcGenerator = computer.Connection.OpcApp.Generator;

            // Meters
            meterGenVoltage.SetOpcBinding(opcGenerator.GenVoltageMeter);
            meterGenFrequency.SetOpcBinding(opcGenerator.GenFrequencyMeter);
            meterFieldCurrent.SetOpcBinding(opcGenerator.FieldCurrentMeter);
            meterFiringAngle.SetOpcBinding(opcGenerator.FiringAngleMeter);

            // Leds
            ledEGenLive.SetOpcBinding(opcGenerator.EGenLiveLed);
            ledEBusLive.SetOpcBinding(opcGenerator.EBusLiveLed);
            ledDeltaE.SetOpcBinding(opcGenerator.DeltaELed);
            // Field and OPC property names differ in letter case here and for tCb (Deltaf to
            // DeltaFLed, tCb to TCbLed), so match them by role rather than spelling.
            ledDeltaf.SetOpcBinding(opcGenerator.DeltaFLed);
            ledDeltaPhi.SetOpcBinding(opcGenerator.DeltaPhiLed);
            ledtCb.SetOpcBinding(opcGenerator.TCbLed);
            ledtDead.SetOpcBinding(opcGenerator.TDeadLed);
            ledSync.SetOpcBinding(opcGenerator.SyncLed);

            // Switch
            switchStartStop.SetOpcBinding(opcGenerator.StartStopSwitch);
        }

        /// <summary>
        /// Initialize the controls
        /// </summary>
        public override void InitializeControls()
        {
            // Assigned first, so the balanced infinite bus type is already set when
            // base.InitializeControls runs.
            function = LabVolt.LVDacEms.LVEmsCommon.LVEmsGeneratorCtrl.FunctionType.BalancedInfiniteBus;

            // Runs before the titles below, so any title the base gives these controls is
            // overwritten by the translated strings.
            base.InitializeControls();

            // Meters
            meterGenVoltage.Title = ScadaAppTranslation.Strings.GenVoltage;
            // The English titles given in InitializeComponent are replaced here by translated
            // strings, so these lines decide what the user sees.
            meterGenFrequency.Title = ScadaAppTranslation.Strings.GenFrequency;
            meterFieldCurrent.Title = ScadaAppTranslation.Strings.FieldCurrent;
            meterFiringAngle.Title = ScadaAppTranslation.Strings.FiringAngle;

            // Leds
            ledEGenLive.Title = ScadaAppTranslation.Strings.EGenLive;
            ledEBusLive.Title = ScadaAppTranslation.Strings.EBusLive;
            ledDeltaE.Title = ScadaAppTranslation.Strings.DeltaE;
            ledDeltaf.Title = ScadaAppTranslation.Strings.DeltaF;
            ledDeltaPhi.Title = ScadaAppTranslation.Strings.DeltaPhi;
            ledtCb.Title = ScadaAppTranslation.Strings.tCB;
            ledtDead.Title = ScadaAppTranslation.Strings.tDead;
            ledSync.Title = ScadaAppTranslation.Strings.Sync;

            // Switch
            switchStartStop.Title = ScadaAppTranslation.Strings.StartStop;
        }

        /// <summary>
        /// Set the Title of this item, all item types have a title function.
        /// </summary>
        public override string Title
        {
            get
            {
                // The group box caption is the stored value; before any set it returns the
                // designer text.
                return groupBoxGenerator.Text;
            }
            set
            {
                // The caption is updated before the base setter runs, so it already holds the new
                // text if the base reads Title back.
                groupBoxGenerator.Text = value;
                base.Title = value;
            }
        }

        #endregion

        #region Computer

        /// <summary>
        /// Update the graphical control color with the computer color.
        /// </summary>
        public override void UpdateComputerColor()
        {
            // Only the group box is recolored, and it is the single container that holds all
            // thirteen child controls.
            groupBoxGenerator.SetForeColor(computer.ComputerColor);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Parent of every other control; its Text doubles as this item's Title.
        /// </summary>
        private ScadaApplication.Controls.ResizableGroupBox groupBoxGenerator;
        private ScadaApplication.Controls.ScadaMeter meterFiringAngle;
        private ScadaApplication.Controls.ScadaMeter meterFieldCurrent;
        private ScadaApplication.Controls.ScadaMeter meterGenFrequency;
        private ScadaApplication.Controls.ScadaMeter meterGenVoltage;
        private ScadaApplication.Controls.ScadaLed ledSync;
        private ScadaApplication.Controls.ScadaLed ledtDead;
        private ScadaApplication.Controls.ScadaLed ledtCb;
        private ScadaApplication.Controls.ScadaLed ledDeltaPhi;
        private ScadaApplication.Controls.ScadaLed ledDeltaf;
        private ScadaApplication.Controls.ScadaLed ledDeltaE;
        private ScadaApplication.Controls.ScadaLed ledEBusLive;
        private ScadaApplication.Controls.ScadaLed ledEGenLive;
        private ScadaApplication.Controls.ScadaSwitch switchStartStop;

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

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxGenerator = new ScadaApplication.Controls.ResizableGroupBox();
            this.meterFiringAngle = new ScadaApplication.Controls.ScadaMeter();
            this.meterFieldCurrent = new ScadaApplication.Controls.ScadaMeter();
            this.meterGenFrequency = new ScadaApplication.Controls.ScadaMeter();
            this.meterGenVoltage = new ScadaApplication.Controls.ScadaMeter();
            this.ledSync = new ScadaApplication.Controls.ScadaLed();
            this.ledtDead = new ScadaApplication.Controls.ScadaLed();
            this.ledtCb = new ScadaApplication.Controls.ScadaLed();
            this.ledDeltaPhi = new ScadaApplication.Controls.ScadaLed();
            this.ledDeltaf = new ScadaApplication.Controls.ScadaLed();
            this.ledDeltaE = new ScadaApplication.Controls.ScadaLed();
            this.ledEBusLive = new ScadaApplication.Controls.ScadaLed();
            this.ledEGenLive = new ScadaApplication.Controls.ScadaLed();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.groupBoxGenerator.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGenerator
            // 
            this.groupBoxGenerator.Controls.Add(this.meterFiringAngle);
            this.groupBoxGenerator.Controls.Add(this.meterFieldCurrent);
            this.groupBoxGenerator.Controls.Add(this.meterGenFrequency);
            this.groupBoxGenerator.Controls.Add(this.meterGenVoltage);
            this.groupBoxGenerator.Controls.Add(this.ledSync);
            this.groupBoxGenerator.Controls.Add(this.ledtDead);
            this.groupBoxGenerator.Controls.Add(this.ledtCb);
            this.groupBoxGenerator.Controls.Add(this.ledDeltaPhi);
            this.groupBoxGenerator.Controls.Add(this.ledDeltaf);
            this.groupBoxGenerator.Controls.Add(this.ledDeltaE);
            this.groupBoxGenerator.Controls.Add(this.ledEBusLive);
            this.groupBoxGenerator.Controls.Add(this.ledEGenLive);
            this.groupBoxGenerator.Controls.Add(this.switchStartStop);
            this.groupBoxGenerator.Location = new System.Drawing.Point(3, 3);
            this.groupBoxGenerator.Name = "groupBoxGenerator";
            this.groupBoxGenerator.Size = new System.Drawing.Size(692, 189);
            this.groupBoxGenerator.TabIndex = 1;
            this.groupBoxGenerator.TabStop = false;
            this.groupBoxGenerator.Text = "groupBox1";
            // 
            // meterFiringAngle
            // 
            this.meterFiringAngle.Location = new System.Drawing.Point(463, 102);
            this.meterFiringAngle.Name = "meterFiringAngle";
            this.meterFiringAngle.Size = new System.Drawing.Size(107, 76);
            this.meterFiringAngle.TabIndex = 12;
            this.meterFiringAngle.Title = "Firing Angle";
            // 
            // meterFieldCurrent
            // 
            this.meterFieldCurrent.Location = new System.Drawing.Point(350, 102);
            this.meterFieldCurrent.Name = "meterFieldCurrent";
            this.meterFieldCurrent.Size = new System.Drawing.Size(107, 76);
            this.meterFieldCurrent.TabIndex = 11;
            this.meterFieldCurrent.Title = "Field Current";
            // 
            // meterGenFrequency
            // 
            this.meterGenFrequency.Location = new System.Drawing.Point(237, 102);
            this.meterGenFrequency.Name = "meterGenFrequency";
            this.meterGenFrequency.Size = new System.Drawing.Size(107, 76);
            this.meterGenFrequency.TabIndex = 10;
            this.meterGenFrequency.Title = "Gen. Frequency";
            // 
            // meterGenVoltage
            // 
            this.meterGenVoltage.Location = new System.Drawing.Point(124, 102);
            this.meterGenVoltage.Name = "meterGenVoltage";
            this.meterGenVoltage.Size = new System.Drawing.Size(107, 76);
            this.meterGenVoltage.TabIndex = 9;
            this.meterGenVoltage.Title = "Gen.Voltage";
            // 
            // ledSync
            // 
            this.ledSync.Location = new System.Drawing.Point(621, 19);
            this.ledSync.Name = "ledSync";
            this.ledSync.Size = new System.Drawing.Size(65, 61);
            this.ledSync.TabIndex = 8;
            this.ledSync.Title = "SYNC.";
            // 
            // ledtDead
            // 
            this.ledtDead.Location = new System.Drawing.Point(550, 19);
            this.ledtDead.Name = "ledtDead";
            this.ledtDead.Size = new System.Drawing.Size(65, 61);
            this.ledtDead.TabIndex = 7;
            this.ledtDead.Title = "tDead";
            // 
            // ledtCb
            // 
            this.ledtCb.Location = new System.Drawing.Point(479, 19);
            this.ledtCb.Name = "ledtCb";
            this.ledtCb.Size = new System.Drawing.Size(65, 61);
            this.ledtCb.TabIndex = 6;
            this.ledtCb.Title = "tCB";
            // 
            // ledDeltaPhi
            // 
            this.ledDeltaPhi.Location = new System.Drawing.Point(408, 19);
            this.ledDeltaPhi.Name = "ledDeltaPhi";
            this.ledDeltaPhi.Size = new System.Drawing.Size(65, 61);
            this.ledDeltaPhi.TabIndex = 5;
            this.ledDeltaPhi.Title = "Δφ";
            // 
            // ledDeltaf
            // 
            this.ledDeltaf.Location = new System.Drawing.Point(337, 19);
            this.ledDeltaf.Name = "ledDeltaf";
            this.ledDeltaf.Size = new System.Drawing.Size(65, 61);
            this.ledDeltaf.TabIndex = 4;
            this.ledDeltaf.Title = "Δf";
            // 
            // ledDeltaE
            // 
            this.ledDeltaE.Location = new System.Drawing.Point(266, 19);
            this.ledDeltaE.Name = "ledDeltaE";
            this.ledDeltaE.Size = new System.Drawing.Size(65, 61);
            this.ledDeltaE.TabIndex = 3;
            this.ledDeltaE.Title = "ΔE";
            // 
            // ledEBusLive
            // 
            this.ledEBusLive.Location = new System.Drawing.Point(195, 19);
            this.ledEBusLive.Name = "ledEBusLive";
            this.ledEBusLive.Size = new System.Drawing.Size(65, 61);
            this.ledEBusLive.TabIndex = 2;
            this.ledEBusLive.Title = "EBusLive";
            // 
            // ledEGenLive
            // 
            this.ledEGenLive.Location = new System.Drawing.Point(124, 19);
            this.ledEGenLive.Name = "ledEGenLive";
            this.ledEGenLive.Size = new System.Drawing.Size(65, 61);
            this.ledEGenLive.TabIndex = 1;
            this.ledEGenLive.Title = "EGenLive";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new System.Drawing.Point(6, 19);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 91);
            this.switchStartStop.TabIndex = 0;
            this.switchStartStop.Title = "Start/Stop";
            // 
            // FunctionHydGenBalancedInfiniteBus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxGenerator);
            this.Name = "HydGenBalancedInfiniteBus";
            this.Size = new System.Drawing.Size(699, 197);
            this.groupBoxGenerator.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
