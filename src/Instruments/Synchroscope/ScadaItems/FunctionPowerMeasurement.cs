/*
 * Shows the synchroscope's power-measurement readings as a WinForms control: seven meters, one
 * analog phase meter, ten LEDs and a start/stop switch inside one resizable group box. The
 * constructor builds the fixed layout first. InitializeControls then sets the function type and
 * replaces the designer's placeholder titles with localized strings. Connect must run once the
 * computer's connection exists, because it reads the synchroscope object from that connection and
 * binds each control to its matching OPC item. Title keeps the group-box caption and the base
 * title in step.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Resources.Translation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Synchroscope.ScadaItems
{
    public class FunctionPowerMeasurement : ScadaItem
    {
        /// <summary>
        /// Assigned only in Connect, so it stays null until Connect has run.
        /// </summary>
        private OpcInstSynchroscope opcSynchroscope;

        private System.ComponentModel.IContainer components;
        private Controls.ResizableGroupBox groupBoxSynchroscope;
        private Controls.ScadaMeter meterGenFrequency;
        private Controls.ScadaMeter meterDiffVoltage;
        private Controls.ScadaMeter meterBusVoltage;
        private Controls.ScadaMeter meterGenVoltage;
        private Controls.ScadaLed ledSync;
        private Controls.ScadaLed ledtDead;
        private Controls.ScadaLed ledtCb;
        private Controls.ScadaLed ledDeltaPhi;
        private Controls.ScadaLed ledDeltaf;
        private Controls.ScadaLed ledDeltaE;
        private Controls.ScadaLed ledEBusLive;
        private Controls.ScadaLed ledEGenLive;
        private Controls.ScadaSwitch switchStartStop;
        private ScadaApplication.Controls.ScadaMeter meterQGen;
        private ScadaApplication.Controls.ScadaMeter meterPGen;
        private ScadaApplication.Controls.ScadaMeter meterBusFrequency;
        private ScadaApplication.Controls.ScadaLed ledEBusDead;
        private ScadaApplication.Controls.ScadaLed ledEGenDead;
        private ScadaApplication.Controls.ScadaAnalogMeter meterPhase;

        public FunctionPowerMeasurement()
        {
            InitializeComponent();
            // Order matters: InitializeControls sets Title on controls that InitializeComponent
            // creates, so swapping these calls would dereference null fields.
            InitializeControls();
        }

        public override void Connect()
        {
            // Relies on the inherited computer field already pointing at a connected computer.
            this.opcSynchroscope = computer.Connection.OpcApp.Synchroscope;

            // Each control is bound to exactly one OPC item, so a new control needs a binding here
            // and a title in InitializeControls.
            meterPhase.SetOpcBinding(opcSynchroscope.PhaseMeter);
            meterGenVoltage.SetOpcBinding(opcSynchroscope.GenVoltageMeter);
            meterBusVoltage.SetOpcBinding(opcSynchroscope.BusVoltageMeter);
            meterDiffVoltage.SetOpcBinding(opcSynchroscope.DiffVoltageMeter);
            meterGenFrequency.SetOpcBinding(opcSynchroscope.GenFrequencyMeter);
            meterBusFrequency.SetOpcBinding(opcSynchroscope.BusFrequencyMeter);
            meterPGen.SetOpcBinding(opcSynchroscope.PGenMeter);
            meterQGen.SetOpcBinding(opcSynchroscope.QGenMeter);

            ledEGenLive.SetOpcBinding(opcSynchroscope.EGenLiveLed);
            ledEBusLive.SetOpcBinding(opcSynchroscope.EBusLiveLed);
            ledDeltaE.SetOpcBinding(opcSynchroscope.DeltaELed);
            ledDeltaf.SetOpcBinding(opcSynchroscope.DeltaFLed);
            ledDeltaPhi.SetOpcBinding(opcSynchroscope.DeltaPhiLed);
            ledtCb.SetOpcBinding(opcSynchroscope.TCbLed);
            ledtDead.SetOpcBinding(opcSynchroscope.TDeadLed);
            ledSync.SetOpcBinding(opcSynchroscope.SyncLed);
            ledEGenDead.SetOpcBinding(opcSynchroscope.EGenDeadLed);
            ledEBusDead.SetOpcBinding(opcSynchroscope.EBusDeadLed);

            switchStartStop.SetOpcBinding(opcSynchroscope.StartStopSwitch);
        }

        public override void InitializeControls()
        {
            // Assigned before the base call, so the value is already in place while base
            // initialization runs.
            this.function = LVEmsSynchroscope.FunctionType.PowerMeasurement;

            base.InitializeControls();

            // Localized strings overwrite designer titles such as "Meter Meter … Gen.Voltage";
            // meterPhase gets no title here and keeps its designer text.
            this.meterGenVoltage.Title = Strings.GenVoltage;
            this.meterBusVoltage.Title = Strings.BusVoltage;
            this.meterDiffVoltage.Title = Strings.DiffVoltage;
            this.meterGenFrequency.Title = Strings.GenFrequency;
            this.meterBusFrequency.Title = Strings.BusFrequency;
            this.meterPGen.Title = Strings.PGen;
            this.meterQGen.Title = Strings.QGen;

            this.ledEGenLive.Title = Strings.EGenLive;
            this.ledEBusLive.Title = Strings.EBusLive;
            this.ledDeltaE.Title = Strings.DeltaE;
            this.ledDeltaf.Title = Strings.DeltaF;
            this.ledDeltaPhi.Title = Strings.DeltaPhi;
            this.ledtCb.Title = Strings.tCB;
            this.ledtDead.Title = Strings.tDead;
            this.ledSync.Title = Strings.Sync;
            this.ledEGenDead.Title = Strings.EGenDead;
            this.ledEBusDead.Title = Strings.EBusDead;

            this.switchStartStop.Title = Strings.StartStop;
        }

        /// <summary>
        /// The group-box caption is the stored value, so the getter returns whatever was last set,
        /// including the designer's "groupBox1" before any assignment.
        /// </summary>
        public override string Title
        {
            get
            {
                return this.groupBoxSynchroscope.Text;
            }
            set
            {
                this.groupBoxSynchroscope.Text = value;
                base.Title = value;
            }
        }

        public override void UpdateComputerColor()
        {
            // Only the group box's text colour follows the computer colour; the child controls are
            // not recoloured here.
            this.groupBoxSynchroscope.SetForeColor(this.computer.ComputerColor);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when called through Dispose(), not from a finalizer; the
            // base call then releases this control and its children.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// LEDs form a row at y=19, each 65×61 and 71 px apart starting at x=327; meters form a row
        /// at y=102, each 107×76 and 113 px apart starting at x=327. Layout is suspended while the
        /// controls are placed.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxSynchroscope = new ScadaApplication.Controls.ResizableGroupBox();
            this.meterPhase = new ScadaApplication.Controls.ScadaAnalogMeter();
            this.ledEBusDead = new ScadaApplication.Controls.ScadaLed();
            this.ledEGenDead = new ScadaApplication.Controls.ScadaLed();
            this.meterQGen = new ScadaApplication.Controls.ScadaMeter();
            this.meterPGen = new ScadaApplication.Controls.ScadaMeter();
            this.meterBusFrequency = new ScadaApplication.Controls.ScadaMeter();
            this.meterGenFrequency = new ScadaApplication.Controls.ScadaMeter();
            this.meterDiffVoltage = new ScadaApplication.Controls.ScadaMeter();
            this.meterBusVoltage = new ScadaApplication.Controls.ScadaMeter();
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
            this.groupBoxSynchroscope.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSynchroscope
            // 
            this.groupBoxSynchroscope.Controls.Add(this.meterPhase);
            this.groupBoxSynchroscope.Controls.Add(this.ledEBusDead);
            this.groupBoxSynchroscope.Controls.Add(this.ledEGenDead);
            this.groupBoxSynchroscope.Controls.Add(this.meterQGen);
            this.groupBoxSynchroscope.Controls.Add(this.meterPGen);
            this.groupBoxSynchroscope.Controls.Add(this.meterBusFrequency);
            this.groupBoxSynchroscope.Controls.Add(this.meterGenFrequency);
            this.groupBoxSynchroscope.Controls.Add(this.meterDiffVoltage);
            this.groupBoxSynchroscope.Controls.Add(this.meterBusVoltage);
            this.groupBoxSynchroscope.Controls.Add(this.meterGenVoltage);
            this.groupBoxSynchroscope.Controls.Add(this.ledSync);
            this.groupBoxSynchroscope.Controls.Add(this.ledtDead);
            this.groupBoxSynchroscope.Controls.Add(this.ledtCb);
            this.groupBoxSynchroscope.Controls.Add(this.ledDeltaPhi);
            this.groupBoxSynchroscope.Controls.Add(this.ledDeltaf);
            this.groupBoxSynchroscope.Controls.Add(this.ledDeltaE);
            this.groupBoxSynchroscope.Controls.Add(this.ledEBusLive);
            this.groupBoxSynchroscope.Controls.Add(this.ledEGenLive);
            this.groupBoxSynchroscope.Controls.Add(this.switchStartStop);
            this.groupBoxSynchroscope.Location = new System.Drawing.Point(3, 3);
            this.groupBoxSynchroscope.Name = "groupBoxSynchroscope";
            this.groupBoxSynchroscope.Size = new System.Drawing.Size(1118, 290);
            this.groupBoxSynchroscope.TabIndex = 2;
            this.groupBoxSynchroscope.TabStop = false;
            this.groupBoxSynchroscope.Text = "groupBox1";
            // 
            // meterPhase
            // 
            this.meterPhase.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterPhase.BooleanItem = false;
            this.meterPhase.Computer = null;
            this.meterPhase.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterPhase.Id = 30171;
            this.meterPhase.Index = 0;
            this.meterPhase.InitLocation = new System.Drawing.Point(0, 0);
            this.meterPhase.InitSize = new System.Drawing.Size(0, 0);
            this.meterPhase.Location = new System.Drawing.Point(129, 19);
            this.meterPhase.MaxAngle = 180F;
            this.meterPhase.MaxText = "Fast";
            this.meterPhase.MaxValue = 360F;
            this.meterPhase.MinAngle = -180F;
            this.meterPhase.MinText = "Slow";
            this.meterPhase.MinValue = 0F;
            this.meterPhase.Mode = ModeEnum.Start;
            this.meterPhase.Name = "meterPhase";
            this.meterPhase.Radius = 61F;
            this.meterPhase.Size = new System.Drawing.Size(192, 255);
            this.meterPhase.TabIndex = 18;
            this.meterPhase.TextFont = new System.Drawing.Font("Arial", 12F);
            this.meterPhase.TickMarkDegre = 15F;
            this.meterPhase.TickMarkVisible = true;
            this.meterPhase.Title = "Meter Phase";
            this.meterPhase.Value = 0F;
            // 
            // ledEBusDead
            // 
            this.ledEBusDead.ActualLocation = new System.Drawing.Point(0, 0);
            this.ledEBusDead.BooleanItem = true;
            this.ledEBusDead.Computer = null;
            this.ledEBusDead.Cursor = System.Windows.Forms.Cursors.Default;
            this.ledEBusDead.Id = 30171;
            this.ledEBusDead.Index = 0;
            this.ledEBusDead.InitLocation = new System.Drawing.Point(0, 0);
            this.ledEBusDead.InitSize = new System.Drawing.Size(0, 0);
            this.ledEBusDead.Location = new System.Drawing.Point(966, 19);
            this.ledEBusDead.Mode = ModeEnum.Start;
            this.ledEBusDead.Name = "ledEBusDead";
            this.ledEBusDead.Size = new System.Drawing.Size(65, 61);
            this.ledEBusDead.TabIndex = 17;
            this.ledEBusDead.Title = "Led Led Led Led Led Led E Bus Dead";
            // 
            // ledEGenDead
            // 
            this.ledEGenDead.ActualLocation = new System.Drawing.Point(0, 0);
            this.ledEGenDead.BooleanItem = true;
            this.ledEGenDead.Computer = null;
            this.ledEGenDead.Cursor = System.Windows.Forms.Cursors.Default;
            this.ledEGenDead.Id = 30171;
            this.ledEGenDead.Index = 0;
            this.ledEGenDead.InitLocation = new System.Drawing.Point(0, 0);
            this.ledEGenDead.InitSize = new System.Drawing.Size(0, 0);
            this.ledEGenDead.Location = new System.Drawing.Point(895, 19);
            this.ledEGenDead.Mode = ModeEnum.Start;
            this.ledEGenDead.Name = "ledEGenDead";
            this.ledEGenDead.Size = new System.Drawing.Size(65, 61);
            this.ledEGenDead.TabIndex = 16;
            this.ledEGenDead.Title = "Led Led Led Led Led Led E Gen. Dead";
            // 
            // meterQGen
            // 
            this.meterQGen.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterQGen.BooleanItem = false;
            this.meterQGen.Computer = null;
            this.meterQGen.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterQGen.Id = 671366;
            this.meterQGen.Index = 0;
            this.meterQGen.InitLocation = new System.Drawing.Point(0, 0);
            this.meterQGen.InitSize = new System.Drawing.Size(0, 0);
            this.meterQGen.Location = new System.Drawing.Point(1005, 102);
            this.meterQGen.Mode = ModeEnum.Start;
            this.meterQGen.Name = "meterQGen";
            this.meterQGen.Size = new System.Drawing.Size(107, 76);
            this.meterQGen.TabIndex = 15;
            this.meterQGen.Title = "Meter Meter Meter Meter Meter Meter Q Gen.";
            // 
            // meterPGen
            // 
            this.meterPGen.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterPGen.BooleanItem = false;
            this.meterPGen.Computer = null;
            this.meterPGen.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterPGen.Id = 671366;
            this.meterPGen.Index = 0;
            this.meterPGen.InitLocation = new System.Drawing.Point(0, 0);
            this.meterPGen.InitSize = new System.Drawing.Size(0, 0);
            this.meterPGen.Location = new System.Drawing.Point(892, 102);
            this.meterPGen.Mode = ModeEnum.Start;
            this.meterPGen.Name = "meterPGen";
            this.meterPGen.Size = new System.Drawing.Size(107, 76);
            this.meterPGen.TabIndex = 14;
            this.meterPGen.Title = "Meter Meter Meter Meter Meter Meter P Gen.";
            // 
            // meterBusFrequency
            // 
            this.meterBusFrequency.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterBusFrequency.BooleanItem = false;
            this.meterBusFrequency.Computer = null;
            this.meterBusFrequency.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterBusFrequency.Id = 671366;
            this.meterBusFrequency.Index = 0;
            this.meterBusFrequency.InitLocation = new System.Drawing.Point(0, 0);
            this.meterBusFrequency.InitSize = new System.Drawing.Size(0, 0);
            this.meterBusFrequency.Location = new System.Drawing.Point(779, 102);
            this.meterBusFrequency.Mode = ModeEnum.Start;
            this.meterBusFrequency.Name = "meterBusFrequency";
            this.meterBusFrequency.Size = new System.Drawing.Size(107, 76);
            this.meterBusFrequency.TabIndex = 13;
            this.meterBusFrequency.Title = "Meter Meter Meter Meter Meter Meter Bus Frequency";
            // 
            // meterGenFrequency
            // 
            this.meterGenFrequency.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterGenFrequency.BooleanItem = false;
            this.meterGenFrequency.Computer = null;
            this.meterGenFrequency.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterGenFrequency.Id = 671366;
            this.meterGenFrequency.Index = 0;
            this.meterGenFrequency.InitLocation = new System.Drawing.Point(0, 0);
            this.meterGenFrequency.InitSize = new System.Drawing.Size(0, 0);
            this.meterGenFrequency.Location = new System.Drawing.Point(666, 102);
            this.meterGenFrequency.Mode = ModeEnum.Start;
            this.meterGenFrequency.Name = "meterGenFrequency";
            this.meterGenFrequency.Size = new System.Drawing.Size(107, 76);
            this.meterGenFrequency.TabIndex = 12;
            this.meterGenFrequency.Title = "Meter Meter Meter Meter Meter Meter Gen. Frequency";
            // 
            // meterDiffVoltage
            // 
            this.meterDiffVoltage.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterDiffVoltage.BooleanItem = false;
            this.meterDiffVoltage.Computer = null;
            this.meterDiffVoltage.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterDiffVoltage.Id = 30171;
            this.meterDiffVoltage.Index = 0;
            this.meterDiffVoltage.InitLocation = new System.Drawing.Point(0, 0);
            this.meterDiffVoltage.InitSize = new System.Drawing.Size(0, 0);
            this.meterDiffVoltage.Location = new System.Drawing.Point(553, 102);
            this.meterDiffVoltage.Mode = ModeEnum.Start;
            this.meterDiffVoltage.Name = "meterDiffVoltage";
            this.meterDiffVoltage.Size = new System.Drawing.Size(107, 76);
            this.meterDiffVoltage.TabIndex = 11;
            this.meterDiffVoltage.Title = "Meter Meter Meter Meter Meter Meter Diff. Voltage";
            // 
            // meterBusVoltage
            // 
            this.meterBusVoltage.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterBusVoltage.BooleanItem = false;
            this.meterBusVoltage.Computer = null;
            this.meterBusVoltage.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterBusVoltage.Id = 30171;
            this.meterBusVoltage.Index = 0;
            this.meterBusVoltage.InitLocation = new System.Drawing.Point(0, 0);
            this.meterBusVoltage.InitSize = new System.Drawing.Size(0, 0);
            this.meterBusVoltage.Location = new System.Drawing.Point(440, 102);
            this.meterBusVoltage.Mode = ModeEnum.Start;
            this.meterBusVoltage.Name = "meterBusVoltage";
            this.meterBusVoltage.Size = new System.Drawing.Size(107, 76);
            this.meterBusVoltage.TabIndex = 10;
            this.meterBusVoltage.Title = "Meter Meter Meter Meter Meter Meter Bus Voltage";
            // 
            // meterGenVoltage
            // 
            this.meterGenVoltage.ActualLocation = new System.Drawing.Point(0, 0);
            this.meterGenVoltage.BooleanItem = false;
            this.meterGenVoltage.Computer = null;
            this.meterGenVoltage.Cursor = System.Windows.Forms.Cursors.Default;
            this.meterGenVoltage.Id = 30171;
            this.meterGenVoltage.Index = 0;
            this.meterGenVoltage.InitLocation = new System.Drawing.Point(0, 0);
            this.meterGenVoltage.InitSize = new System.Drawing.Size(0, 0);
            this.meterGenVoltage.Location = new System.Drawing.Point(327, 102);
            this.meterGenVoltage.Mode = ModeEnum.Start;
            this.meterGenVoltage.Name = "meterGenVoltage";
            this.meterGenVoltage.Size = new System.Drawing.Size(107, 76);
            this.meterGenVoltage.TabIndex = 9;
            this.meterGenVoltage.Title = "Meter Meter Meter Meter Meter Meter Gen.Voltage";
            // 
            // ledSync
            // 
            this.ledSync.ActualLocation = new System.Drawing.Point(0, 0);
            this.ledSync.BooleanItem = true;
            this.ledSync.Computer = null;
            this.ledSync.Cursor = System.Windows.Forms.Cursors.Default;
            this.ledSync.Id = 30171;
            this.ledSync.Index = 0;
            this.ledSync.InitLocation = new System.Drawing.Point(0, 0);
            this.ledSync.InitSize = new System.Drawing.Size(0, 0);
            this.ledSync.Location = new System.Drawing.Point(824, 19);
            this.ledSync.Mode = ModeEnum.Start;
            this.ledSync.Name = "ledSync";
            this.ledSync.Size = new System.Drawing.Size(65, 61);
            this.ledSync.TabIndex = 8;
            this.ledSync.Title = "Led Led Led Led Led Led SYNC.";
            // 
            // ledtDead
            // 
            this.ledtDead.ActualLocation = new System.Drawing.Point(0, 0);
            this.ledtDead.BooleanItem = true;
            this.ledtDead.Computer = null;
            this.ledtDead.Cursor = System.Windows.Forms.Cursors.Default;
            this.ledtDead.Id = 30171;
            this.ledtDead.Index = 0;
            this.ledtDead.InitLocation = new System.Drawing.Point(0, 0);
            this.ledtDead.InitSize = new System.Drawing.Size(0, 0);
            this.ledtDead.Location = new System.Drawing.Point(753, 19);
            this.ledtDead.Mode = ModeEnum.Start;
            this.ledtDead.Name = "ledtDead";
            this.ledtDead.Size = new System.Drawing.Size(65, 61);
            this.ledtDead.TabIndex = 7;
            this.ledtDead.Title = "Led Led Led Led Led Led tDead";
            // 
            // ledtCb
            // 
            this.ledtCb.ActualLocation = new System.Drawing.Point(0, 0);
            this.ledtCb.BooleanItem = true;
            this.ledtCb.Computer = null;
            this.ledtCb.Cursor = System.Windows.Forms.Cursors.Default;
            this.ledtCb.Id = 866550;
            this.ledtCb.Index = 0;
            this.ledtCb.InitLocation = new System.Drawing.Point(0, 0);
            this.ledtCb.InitSize = new System.Drawing.Size(0, 0);
            this.ledtCb.Location = new System.Drawing.Point(682, 19);
            this.ledtCb.Mode = ModeEnum.Start;
            this.ledtCb.Name = "ledtCb";
            this.ledtCb.Size = new System.Drawing.Size(65, 61);
            this.ledtCb.TabIndex = 6;
            this.ledtCb.Title = "Led Led Led Led Led Led tCB";
            // 
            // ledDeltaPhi
            // 
            this.ledDeltaPhi.ActualLocation = new System.Drawing.Point(0, 0);
            this.ledDeltaPhi.BooleanItem = true;
            this.ledDeltaPhi.Computer = null;
            this.ledDeltaPhi.Cursor = System.Windows.Forms.Cursors.Default;
            this.ledDeltaPhi.Id = 866550;
            this.ledDeltaPhi.Index = 0;
            this.ledDeltaPhi.InitLocation = new System.Drawing.Point(0, 0);
            this.ledDeltaPhi.InitSize = new System.Drawing.Size(0, 0);
            this.ledDeltaPhi.Location = new System.Drawing.Point(611, 19);
            this.ledDeltaPhi.Mode = ModeEnum.Start;
            this.ledDeltaPhi.Name = "ledDeltaPhi";
            this.ledDeltaPhi.Size = new System.Drawing.Size(65, 61);
            this.ledDeltaPhi.TabIndex = 5;
            this.ledDeltaPhi.Title = "Led Led Led Led Led Led Δφ";
            // 
            // ledDeltaf
            // 
            this.ledDeltaf.ActualLocation = new System.Drawing.Point(0, 0);
            this.ledDeltaf.BooleanItem = true;
            this.ledDeltaf.Computer = null;
            this.ledDeltaf.Cursor = System.Windows.Forms.Cursors.Default;
            this.ledDeltaf.Id = 225356;
            this.ledDeltaf.Index = 0;
            this.ledDeltaf.InitLocation = new System.Drawing.Point(0, 0);
            this.ledDeltaf.InitSize = new System.Drawing.Size(0, 0);
            this.ledDeltaf.Location = new System.Drawing.Point(540, 19);
            this.ledDeltaf.Mode = ModeEnum.Start;
            this.ledDeltaf.Name = "ledDeltaf";
            this.ledDeltaf.Size = new System.Drawing.Size(65, 61);
            this.ledDeltaf.TabIndex = 4;
            this.ledDeltaf.Title = "Led Led Led Led Led Led Δf";
            // 
            // ledDeltaE
            // 
            this.ledDeltaE.ActualLocation = new System.Drawing.Point(0, 0);
            this.ledDeltaE.BooleanItem = true;
            this.ledDeltaE.Computer = null;
            this.ledDeltaE.Cursor = System.Windows.Forms.Cursors.Default;
            this.ledDeltaE.Id = 584161;
            this.ledDeltaE.Index = 0;
            this.ledDeltaE.InitLocation = new System.Drawing.Point(0, 0);
            this.ledDeltaE.InitSize = new System.Drawing.Size(0, 0);
            this.ledDeltaE.Location = new System.Drawing.Point(469, 19);
            this.ledDeltaE.Mode = ModeEnum.Start;
            this.ledDeltaE.Name = "ledDeltaE";
            this.ledDeltaE.Size = new System.Drawing.Size(65, 61);
            this.ledDeltaE.TabIndex = 3;
            this.ledDeltaE.Title = "Led Led Led Led Led Led ΔE";
            // 
            // ledEBusLive
            // 
            this.ledEBusLive.ActualLocation = new System.Drawing.Point(0, 0);
            this.ledEBusLive.BooleanItem = true;
            this.ledEBusLive.Computer = null;
            this.ledEBusLive.Cursor = System.Windows.Forms.Cursors.Default;
            this.ledEBusLive.Id = 584161;
            this.ledEBusLive.Index = 0;
            this.ledEBusLive.InitLocation = new System.Drawing.Point(0, 0);
            this.ledEBusLive.InitSize = new System.Drawing.Size(0, 0);
            this.ledEBusLive.Location = new System.Drawing.Point(398, 19);
            this.ledEBusLive.Mode = ModeEnum.Start;
            this.ledEBusLive.Name = "ledEBusLive";
            this.ledEBusLive.Size = new System.Drawing.Size(65, 61);
            this.ledEBusLive.TabIndex = 2;
            this.ledEBusLive.Title = "Led Led Led Led Led Led EBusLive";
            // 
            // ledEGenLive
            // 
            this.ledEGenLive.ActualLocation = new System.Drawing.Point(0, 0);
            this.ledEGenLive.BooleanItem = true;
            this.ledEGenLive.Computer = null;
            this.ledEGenLive.Cursor = System.Windows.Forms.Cursors.Default;
            this.ledEGenLive.Id = 584161;
            this.ledEGenLive.Index = 0;
            this.ledEGenLive.InitLocation = new System.Drawing.Point(0, 0);
            this.ledEGenLive.InitSize = new System.Drawing.Size(0, 0);
            this.ledEGenLive.Location = new System.Drawing.Point(327, 19);
            this.ledEGenLive.Mode = ModeEnum.Start;
            this.ledEGenLive.Name = "ledEGenLive";
            this.ledEGenLive.Size = new System.Drawing.Size(65, 61);
            this.ledEGenLive.TabIndex = 1;
            this.ledEGenLive.Title = "Led Led Led Led Led Led EGenLive";
            // 
            // switchStartStop
            // 
            this.switchStartStop.ActualLocation = new System.Drawing.Point(0, 0);
            this.switchStartStop.BooleanItem = true;
            this.switchStartStop.Computer = null;
            this.switchStartStop.Cursor = System.Windows.Forms.Cursors.Default;
            this.switchStartStop.Id = 584161;
            this.switchStartStop.Index = 0;
            this.switchStartStop.InitLocation = new System.Drawing.Point(0, 0);
            this.switchStartStop.InitSize = new System.Drawing.Size(0, 0);
            this.switchStartStop.Location = new System.Drawing.Point(11, 19);
            this.switchStartStop.Mode = ModeEnum.Start;
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 91);
            this.switchStartStop.TabIndex = 0;
            this.switchStartStop.Title = "Switch Switch Switch Switch Switch Switch Start/Stop";
            // 
            // FunctionPowerMeasurement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxSynchroscope);
            this.Name = "FunctionPowerMeasurement";
            this.Size = new System.Drawing.Size(1129, 300);
            this.groupBoxSynchroscope.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
