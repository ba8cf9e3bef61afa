/*
 * A Windows Forms control for one generator function screen, with eight meters, ten LEDs and a
 * start/stop switch in a group box. The constructor builds the controls first, then
 * InitializeControls sets the function type, calls the base class and replaces the placeholder
 * titles with translated strings. Connect reads the generator object from
 * computer.Connection.OpcApp, keeps it in opcGenerator and binds each control to its matching
 * item. So computer must be set before Connect is called. Title and UpdateComputerColor keep the
 * group box caption and text color in step with the base item.
 */
using System.Windows.Forms;
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil;
using OpcUtil.LVDacEms;

using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Generator.ScadaItems
{
    public class FunctionHydGenMicrogrid : ScadaItem
    {
        /// <summary>
        /// Null until Connect runs and set only there, so bindings exist only after a connection.
        /// </summary>
        private OpcInstGenerator opcGenerator;

        public FunctionHydGenMicrogrid()
        {
            // Must come first, because InitializeControls writes Title on the control fields
            // created here, and they would still be null without it.
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// Connect Function meters and leds to the associated OPC Item using opcGenerator class
        /// </summary> 
        public override void Connect()
        {
            // OPC Generator instance
            opcGenerator = computer.Connection.OpcApp.Generator;

            // Meters
            meterGenVoltage.SetOpcBinding(opcGenerator.GenVoltageMeter);
            // Each meter gets the generator item with the matching quantity, and a swapped pair
            // would show one value under another label.
            meterGenFrequency.SetOpcBinding(opcGenerator.GenFrequencyMeter);
            meterGenSpeed.SetOpcBinding(opcGenerator.SpeedMeter);
            meterPGen.SetOpcBinding(opcGenerator.PGenMeter);
            meterQGen.SetOpcBinding(opcGenerator.QGenMeter);
            meterGridVoltage.SetOpcBinding(opcGenerator.GridVoltageMeter);
            meterFieldCurrent.SetOpcBinding(opcGenerator.FieldCurrentMeter);            
            meterFiringAngle.SetOpcBinding(opcGenerator.FiringAngleMeter);

            // Leds
            ledEGenLive.SetOpcBinding(opcGenerator.EGenLiveLed);
            // The ten LEDs are boolean items (BooleanItem is true in the designer code) and take
            // the generator's LED items.
            ledEBusLive.SetOpcBinding(opcGenerator.EBusLiveLed);
            ledDeltaE.SetOpcBinding(opcGenerator.DeltaELed);
            ledDeltaf.SetOpcBinding(opcGenerator.DeltaFLed);
            ledDeltaPhi.SetOpcBinding(opcGenerator.DeltaPhiLed);
            ledtCb.SetOpcBinding(opcGenerator.TCbLed);
            ledEGenDead.SetOpcBinding(opcGenerator.EGenDeadLed);
            ledEBusDead.SetOpcBinding(opcGenerator.EBusDeadLed);
            ledtDead.SetOpcBinding(opcGenerator.TDeadLed);
            ledSync.SetOpcBinding(opcGenerator.SyncLed);
            // Synchronization start/stop
            switchStartStop.SetOpcBinding(opcGenerator.StartStopSwitch);
        }

        /// <summary>
        /// Initialize META and setup shared controls
        /// </summary>
        public override void InitializeControls()
        {
            //Set the corresponding META function
            function = LVEmsGeneratorCtrl.FunctionType.Microgrid;
            // function is assigned before this call, so the base method sees the Microgrid value
            // if it uses it.
            base.InitializeControls();

            // Meters
            meterGenVoltage.Title = Strings.GenVoltage;
            // These translated strings overwrite the placeholder titles set in
            // InitializeComponent, so the designer titles never reach the user after construction.
            meterGenFrequency.Title = Strings.GenFrequency;
            meterGenSpeed.Title = Strings.GenSpeed;
            meterPGen.Title = Strings.PGen;
            meterQGen.Title = Strings.QGen;
            meterGridVoltage.Title = Strings.GridVoltage;
            meterFieldCurrent.Title = Strings.FieldCurrent;
            meterFiringAngle.Title = Strings.FiringAngle;
            // Leds
            ledEGenLive.Title = Strings.EGenLive; 
            ledEBusLive.Title = Strings.EBusLive;
            ledDeltaE.Title = Strings.DeltaE;
            ledDeltaf.Title = Strings.DeltaF; 
            ledDeltaPhi.Title = Strings.DeltaPhi; 
            ledtCb.Title = Strings.tCB; 
            ledEGenDead.Title = Strings.EGenDead; 
            ledEBusDead.Title = Strings.EBusDead; 
            ledtDead.Title = Strings.tDead; 
            ledSync.Title = Strings.Sync;
            // Synchronization start/stop
            switchStartStop.Title = Strings.StartStop;
        }

        /// <summary>
        /// Gets or sets the ScadaItem Title
        /// </summary>
        public override string Title
        {
            // Reads the group box caption, so a get returns whatever the last set wrote.
            get { return groupBoxGenerator.Text; }
            set
            {
                groupBoxGenerator.Text = value;
                // Also passed to the base so the base item's title matches the visible caption.
                base.Title = value;
            }
        }

        /// <summary>
        /// Update function computer color
        /// </summary> 
        public override void UpdateComputerColor()
        {
            // Reads computer, so it needs the same connected state as Connect.
            groupBoxGenerator.SetForeColor(computer.ComputerColor);
        }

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
            // InitializeComponent never assigns components, so here it stays null and only the
            // base dispose does work.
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
            this.groupBoxGenerator = new ScadaApplication.Controls.ResizableGroupBox();
            this.meterFiringAngle = new ScadaApplication.Controls.ScadaMeter();
            this.meterFieldCurrent = new ScadaApplication.Controls.ScadaMeter();
            this.meterGridVoltage = new ScadaApplication.Controls.ScadaMeter();
            this.meterQGen = new ScadaApplication.Controls.ScadaMeter();
            this.meterPGen = new ScadaApplication.Controls.ScadaMeter();
            this.meterGenSpeed = new ScadaApplication.Controls.ScadaMeter();
            this.meterGenFrequency = new ScadaApplication.Controls.ScadaMeter();
            this.meterGenVoltage = new ScadaApplication.Controls.ScadaMeter();
            this.ledSync = new ScadaApplication.Controls.ScadaLed();
            this.ledtDead = new ScadaApplication.Controls.ScadaLed();
            this.ledEBusDead = new ScadaApplication.Controls.ScadaLed();
            this.ledEGenDead = new ScadaApplication.Controls.ScadaLed();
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
            this.groupBoxGenerator.Controls.Add(this.meterGridVoltage);
            this.groupBoxGenerator.Controls.Add(this.meterQGen);
            this.groupBoxGenerator.Controls.Add(this.meterPGen);
            this.groupBoxGenerator.Controls.Add(this.meterGenSpeed);
            this.groupBoxGenerator.Controls.Add(this.meterGenFrequency);
            this.groupBoxGenerator.Controls.Add(this.meterGenVoltage);
            this.groupBoxGenerator.Controls.Add(this.ledSync);
            this.groupBoxGenerator.Controls.Add(this.ledtDead);
            this.groupBoxGenerator.Controls.Add(this.ledEBusDead);
            this.groupBoxGenerator.Controls.Add(this.ledEGenDead);
            this.groupBoxGenerator.Controls.Add(this.ledtCb);
            this.groupBoxGenerator.Controls.Add(this.ledDeltaPhi);
            this.groupBoxGenerator.Controls.Add(this.ledDeltaf);
            this.groupBoxGenerator.Controls.Add(this.ledDeltaE);
            this.groupBoxGenerator.Controls.Add(this.ledEBusLive);
            this.groupBoxGenerator.Controls.Add(this.ledEGenLive);
            this.groupBoxGenerator.Controls.Add(this.switchStartStop);
            this.groupBoxGenerator.Location = new System.Drawing.Point(3, 3);
            this.groupBoxGenerator.Name = "groupBoxGenerator";
            this.groupBoxGenerator.Size = new System.Drawing.Size(1025, 259);
            this.groupBoxGenerator.TabIndex = 1;
            this.groupBoxGenerator.TabStop = false;
            this.groupBoxGenerator.Text = "groupBox1";
            // 
            // meterFiringAngle
            // 
            this.meterFiringAngle.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterFiringAngle.BooleanItem = false;
            this.meterFiringAngle.Computer = null;
            this.meterFiringAngle.Id = 43813;
            this.meterFiringAngle.Index = 0;
            this.meterFiringAngle.InitLocation = new System.Drawing.Point(0, 0);
            this.meterFiringAngle.InitSize = new System.Drawing.Size(0, 0);
            this.meterFiringAngle.Location = new System.Drawing.Point(915, 172);
            this.meterFiringAngle.Mode = ModeEnum.Start;
            this.meterFiringAngle.Name = "meterFiringAngle";
            this.meterFiringAngle.Size = new System.Drawing.Size(107, 76);
            this.meterFiringAngle.TabIndex = 12;
            this.meterFiringAngle.Title = "Meter Firing Angle";
            // 
            // meterFieldCurrent
            // 
            this.meterFieldCurrent.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterFieldCurrent.BooleanItem = false;
            this.meterFieldCurrent.Computer = null;
            this.meterFieldCurrent.Id = 402618;
            this.meterFieldCurrent.Index = 0;
            this.meterFieldCurrent.InitLocation = new System.Drawing.Point(0, 0);
            this.meterFieldCurrent.InitSize = new System.Drawing.Size(0, 0);
            this.meterFieldCurrent.Location = new System.Drawing.Point(802, 172);
            this.meterFieldCurrent.Mode = ModeEnum.Start;
            this.meterFieldCurrent.Name = "meterFieldCurrent";
            this.meterFieldCurrent.Size = new System.Drawing.Size(107, 76);
            this.meterFieldCurrent.TabIndex = 11;
            this.meterFieldCurrent.Title = "Meter Field Current";
            // 
            // meterGridVoltage
            // 
            this.meterGridVoltage.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterGridVoltage.BooleanItem = false;
            this.meterGridVoltage.Computer = null;
            this.meterGridVoltage.Id = 402618;
            this.meterGridVoltage.Index = 0;
            this.meterGridVoltage.InitLocation = new System.Drawing.Point(0, 0);
            this.meterGridVoltage.InitSize = new System.Drawing.Size(0, 0);
            this.meterGridVoltage.Location = new System.Drawing.Point(689, 172);
            this.meterGridVoltage.Mode = ModeEnum.Start;
            this.meterGridVoltage.Name = "meterGridVoltage";
            this.meterGridVoltage.Size = new System.Drawing.Size(107, 76);
            this.meterGridVoltage.TabIndex = 9;
            this.meterGridVoltage.Title = "Meter Grid Voltage";
            // 
            // meterQGen
            // 
            this.meterQGen.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterQGen.BooleanItem = false;
            this.meterQGen.Computer = null;
            this.meterQGen.Id = 43813;
            this.meterQGen.Index = 0;
            this.meterQGen.InitLocation = new System.Drawing.Point(0, 0);
            this.meterQGen.InitSize = new System.Drawing.Size(0, 0);
            this.meterQGen.Location = new System.Drawing.Point(576, 172);
            this.meterQGen.Mode = ModeEnum.Start;
            this.meterQGen.Name = "meterQGen";
            this.meterQGen.Size = new System.Drawing.Size(107, 76);
            this.meterQGen.TabIndex = 14;
            this.meterQGen.Title = "Meter Q Gen";
            // 
            // meterPGen
            // 
            this.meterPGen.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterPGen.BooleanItem = false;
            this.meterPGen.Computer = null;
            this.meterPGen.Id = 43813;
            this.meterPGen.Index = 0;
            this.meterPGen.InitLocation = new System.Drawing.Point(0, 0);
            this.meterPGen.InitSize = new System.Drawing.Size(0, 0);
            this.meterPGen.Location = new System.Drawing.Point(463, 172);
            this.meterPGen.Mode = ModeEnum.Start;
            this.meterPGen.Name = "meterPGen";
            this.meterPGen.Size = new System.Drawing.Size(107, 76);
            this.meterPGen.TabIndex = 13;
            this.meterPGen.Title = "Meter P Gen.";
            // 
            // meterGenSpeed
            // 
            this.meterGenSpeed.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterGenSpeed.BooleanItem = false;
            this.meterGenSpeed.Computer = null;
            this.meterGenSpeed.Id = 402618;
            this.meterGenSpeed.Index = 0;
            this.meterGenSpeed.InitLocation = new System.Drawing.Point(0, 0);
            this.meterGenSpeed.InitSize = new System.Drawing.Size(0, 0);
            this.meterGenSpeed.Location = new System.Drawing.Point(350, 172);
            this.meterGenSpeed.Mode = ModeEnum.Start;
            this.meterGenSpeed.Name = "meterGenSpeed";
            this.meterGenSpeed.Size = new System.Drawing.Size(107, 76);
            this.meterGenSpeed.TabIndex = 15;
            this.meterGenSpeed.Title = "Meter Gen. Speed";
            // 
            // meterGenFrequency
            // 
            this.meterGenFrequency.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterGenFrequency.BooleanItem = false;
            this.meterGenFrequency.Computer = null;
            this.meterGenFrequency.Id = 402618;
            this.meterGenFrequency.Index = 0;
            this.meterGenFrequency.InitLocation = new System.Drawing.Point(0, 0);
            this.meterGenFrequency.InitSize = new System.Drawing.Size(0, 0);
            this.meterGenFrequency.Location = new System.Drawing.Point(237, 172);
            this.meterGenFrequency.Mode = ModeEnum.Start;
            this.meterGenFrequency.Name = "meterGenFrequency";
            this.meterGenFrequency.Size = new System.Drawing.Size(107, 76);
            this.meterGenFrequency.TabIndex = 10;
            this.meterGenFrequency.Title = "Meter Gen. Frequency";
            // 
            // meterGenVoltage
            // 
            this.meterGenVoltage.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterGenVoltage.BooleanItem = false;
            this.meterGenVoltage.Computer = null;
            this.meterGenVoltage.Id = 402618;
            this.meterGenVoltage.Index = 0;
            this.meterGenVoltage.InitLocation = new System.Drawing.Point(0, 0);
            this.meterGenVoltage.InitSize = new System.Drawing.Size(0, 0);
            this.meterGenVoltage.Location = new System.Drawing.Point(124, 172);
            this.meterGenVoltage.Mode = ModeEnum.Start;
            this.meterGenVoltage.Name = "meterGenVoltage";
            this.meterGenVoltage.Size = new System.Drawing.Size(107, 76);
            this.meterGenVoltage.TabIndex = 9;
            this.meterGenVoltage.Title = "Meter Gen.Voltage";
            // 
            // ledSync
            // 
            this.ledSync.ActualLocation = new System.Drawing.Point(0, 0);
            this.ledSync.BooleanItem = true;
            this.ledSync.Computer = null;
            this.ledSync.Id = 402618;
            this.ledSync.Index = 0;
            this.ledSync.InitLocation = new System.Drawing.Point(0, 0);
            this.ledSync.InitSize = new System.Drawing.Size(0, 0);
            this.ledSync.Location = new System.Drawing.Point(550, 54);
            this.ledSync.Mode = ModeEnum.Start;
            this.ledSync.Name = "ledSync";
            this.ledSync.Size = new System.Drawing.Size(65, 61);
            this.ledSync.TabIndex = 8;
            this.ledSync.Title = "Led SYNC.";
            // 
            // ledtDead
            // 
            this.ledtDead.ActualLocation = new System.Drawing.Point(0, 0);
            this.ledtDead.BooleanItem = true;
            this.ledtDead.Computer = null;
            this.ledtDead.Id = 402618;
            this.ledtDead.Index = 0;
            this.ledtDead.InitLocation = new System.Drawing.Point(0, 0);
            this.ledtDead.InitSize = new System.Drawing.Size(0, 0);
            this.ledtDead.Location = new System.Drawing.Point(479, 89);
            this.ledtDead.Mode = ModeEnum.Start;
            this.ledtDead.Name = "ledtDead";
            this.ledtDead.Size = new System.Drawing.Size(65, 61);
            this.ledtDead.TabIndex = 7;
            this.ledtDead.Title = "Led tDead";
            // 
            // ledEBusDead
            // 
            this.ledEBusDead.ActualLocation = new System.Drawing.Point(0, 0);
            this.ledEBusDead.BooleanItem = true;
            this.ledEBusDead.Computer = null;
            this.ledEBusDead.Id = 238998;
            this.ledEBusDead.Index = 0;
            this.ledEBusDead.InitLocation = new System.Drawing.Point(0, 0);
            this.ledEBusDead.InitSize = new System.Drawing.Size(0, 0);
            this.ledEBusDead.Location = new System.Drawing.Point(195, 89);
            this.ledEBusDead.Mode = ModeEnum.Start;
            this.ledEBusDead.Name = "ledEBusDead";
            this.ledEBusDead.Size = new System.Drawing.Size(65, 61);
            this.ledEBusDead.TabIndex = 2;
            this.ledEBusDead.Title = "Led EBusDead";
            // 
            // ledEGenDead
            // 
            this.ledEGenDead.ActualLocation = new System.Drawing.Point(0, 0);
            this.ledEGenDead.BooleanItem = true;
            this.ledEGenDead.Computer = null;
            this.ledEGenDead.Id = 597802;
            this.ledEGenDead.Index = 0;
            this.ledEGenDead.InitLocation = new System.Drawing.Point(0, 0);
            this.ledEGenDead.InitSize = new System.Drawing.Size(0, 0);
            this.ledEGenDead.Location = new System.Drawing.Point(124, 89);
            this.ledEGenDead.Mode = ModeEnum.Start;
            this.ledEGenDead.Name = "ledEGenDead";
            this.ledEGenDead.Size = new System.Drawing.Size(65, 61);
            this.ledEGenDead.TabIndex = 1;
            this.ledEGenDead.Title = "Led EGenDead";
            // 
            // ledtCb
            // 
            this.ledtCb.ActualLocation = new System.Drawing.Point(0, 0);
            this.ledtCb.BooleanItem = true;
            this.ledtCb.Computer = null;
            this.ledtCb.Id = 402618;
            this.ledtCb.Index = 0;
            this.ledtCb.InitLocation = new System.Drawing.Point(0, 0);
            this.ledtCb.InitSize = new System.Drawing.Size(0, 0);
            this.ledtCb.Location = new System.Drawing.Point(479, 19);
            this.ledtCb.Mode = ModeEnum.Start;
            this.ledtCb.Name = "ledtCb";
            this.ledtCb.Size = new System.Drawing.Size(65, 61);
            this.ledtCb.TabIndex = 6;
            this.ledtCb.Title = "Led tCB";
            // 
            // ledDeltaPhi
            // 
            this.ledDeltaPhi.ActualLocation = new System.Drawing.Point(0, 0);
            this.ledDeltaPhi.BooleanItem = true;
            this.ledDeltaPhi.Computer = null;
            this.ledDeltaPhi.Id = 238998;
            this.ledDeltaPhi.Index = 0;
            this.ledDeltaPhi.InitLocation = new System.Drawing.Point(0, 0);
            this.ledDeltaPhi.InitSize = new System.Drawing.Size(0, 0);
            this.ledDeltaPhi.Location = new System.Drawing.Point(408, 19);
            this.ledDeltaPhi.Mode = ModeEnum.Start;
            this.ledDeltaPhi.Name = "ledDeltaPhi";
            this.ledDeltaPhi.Size = new System.Drawing.Size(65, 61);
            this.ledDeltaPhi.TabIndex = 5;
            this.ledDeltaPhi.Title = "Led Δφ";
            // 
            // ledDeltaf
            // 
            this.ledDeltaf.ActualLocation = new System.Drawing.Point(0, 0);
            this.ledDeltaf.BooleanItem = true;
            this.ledDeltaf.Computer = null;
            this.ledDeltaf.Id = 238998;
            this.ledDeltaf.Index = 0;
            this.ledDeltaf.InitLocation = new System.Drawing.Point(0, 0);
            this.ledDeltaf.InitSize = new System.Drawing.Size(0, 0);
            this.ledDeltaf.Location = new System.Drawing.Point(337, 19);
            this.ledDeltaf.Mode = ModeEnum.Start;
            this.ledDeltaf.Name = "ledDeltaf";
            this.ledDeltaf.Size = new System.Drawing.Size(65, 61);
            this.ledDeltaf.TabIndex = 4;
            this.ledDeltaf.Title = "Led Δf";
            // 
            // ledDeltaE
            // 
            this.ledDeltaE.ActualLocation = new System.Drawing.Point(0, 0);
            this.ledDeltaE.BooleanItem = true;
            this.ledDeltaE.Computer = null;
            this.ledDeltaE.Id = 238998;
            this.ledDeltaE.Index = 0;
            this.ledDeltaE.InitLocation = new System.Drawing.Point(0, 0);
            this.ledDeltaE.InitSize = new System.Drawing.Size(0, 0);
            this.ledDeltaE.Location = new System.Drawing.Point(266, 19);
            this.ledDeltaE.Mode = ModeEnum.Start;
            this.ledDeltaE.Name = "ledDeltaE";
            this.ledDeltaE.Size = new System.Drawing.Size(65, 61);
            this.ledDeltaE.TabIndex = 3;
            this.ledDeltaE.Title = "Led ΔE";
            // 
            // ledEBusLive
            // 
            this.ledEBusLive.ActualLocation = new System.Drawing.Point(0, 0);
            this.ledEBusLive.BooleanItem = true;
            this.ledEBusLive.Computer = null;
            this.ledEBusLive.Id = 238998;
            this.ledEBusLive.Index = 0;
            this.ledEBusLive.InitLocation = new System.Drawing.Point(0, 0);
            this.ledEBusLive.InitSize = new System.Drawing.Size(0, 0);
            this.ledEBusLive.Location = new System.Drawing.Point(195, 19);
            this.ledEBusLive.Mode = ModeEnum.Start;
            this.ledEBusLive.Name = "ledEBusLive";
            this.ledEBusLive.Size = new System.Drawing.Size(65, 61);
            this.ledEBusLive.TabIndex = 2;
            this.ledEBusLive.Title = "Led EBusLive";
            // 
            // ledEGenLive
            // 
            this.ledEGenLive.ActualLocation = new System.Drawing.Point(0, 0);
            this.ledEGenLive.BooleanItem = true;
            this.ledEGenLive.Computer = null;
            this.ledEGenLive.Id = 597802;
            this.ledEGenLive.Index = 0;
            this.ledEGenLive.InitLocation = new System.Drawing.Point(0, 0);
            this.ledEGenLive.InitSize = new System.Drawing.Size(0, 0);
            this.ledEGenLive.Location = new System.Drawing.Point(124, 19);
            this.ledEGenLive.Mode = ModeEnum.Start;
            this.ledEGenLive.Name = "ledEGenLive";
            this.ledEGenLive.Size = new System.Drawing.Size(65, 61);
            this.ledEGenLive.TabIndex = 1;
            this.ledEGenLive.Title = "Led EGenLive";
            // 
            // switchStartStop
            // 
            this.switchStartStop.ActualLocation = new System.Drawing.Point(0, 0);
            this.switchStartStop.BooleanItem = true;
            this.switchStartStop.Computer = null;
            this.switchStartStop.Id = 597802;
            this.switchStartStop.Index = 0;
            this.switchStartStop.InitLocation = new System.Drawing.Point(0, 0);
            this.switchStartStop.InitSize = new System.Drawing.Size(0, 0);
            this.switchStartStop.Location = new System.Drawing.Point(6, 19);
            this.switchStartStop.Mode = ModeEnum.Start;
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 91);
            this.switchStartStop.TabIndex = 0;
            this.switchStartStop.Title = "Switch Start/Stop";
            // 
            // FunctionHydGenMicrogrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxGenerator);
            this.Name = "FunctionHydGenMicrogrid";
            this.Size = new System.Drawing.Size(1037, 268);
            this.groupBoxGenerator.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// The group box owns all nineteen child controls, and WinForms disposes them along with
        /// this control through its Controls collection.
        /// </summary>
        private Controls.ResizableGroupBox groupBoxGenerator;
        private Controls.ScadaMeter meterFiringAngle;
        private Controls.ScadaMeter meterFieldCurrent;
        private Controls.ScadaMeter meterGridVoltage;
        private Controls.ScadaMeter meterQGen;
        private Controls.ScadaMeter meterPGen;
        private Controls.ScadaMeter meterGenSpeed;
        private Controls.ScadaMeter meterGenFrequency;
        private Controls.ScadaMeter meterGenVoltage;
        private Controls.ScadaLed ledSync;
        private Controls.ScadaLed ledtDead;
        private Controls.ScadaLed ledEBusDead;
        private Controls.ScadaLed ledEGenDead;
        private Controls.ScadaLed ledtCb;
        private Controls.ScadaLed ledDeltaPhi;
        private Controls.ScadaLed ledDeltaf;
        private Controls.ScadaLed ledDeltaE;
        private Controls.ScadaLed ledEBusLive;
        private Controls.ScadaLed ledEGenLive;
        private Controls.ScadaSwitch switchStartStop;
    }
}
