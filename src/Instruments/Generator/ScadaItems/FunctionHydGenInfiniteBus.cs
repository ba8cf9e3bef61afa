/*
 * Builds the generator panel for the infinite-bus function: six meters, eight LEDs and a
 * start/stop switch, all inside one captioned group box. The constructor creates and places the
 * controls, then InitializeControls replaces the designer's fixed captions with translated ones.
 * Connect is called later, once the hosting computer is known, and binds each control to the
 * matching member of that computer's OPC generator object. The Title property keeps the group box
 * caption and the base title in step.
 */
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static LabVolt.LVDacEms.LVEmsCommon.LVEmsGeneratorCtrl;

namespace ScadaApplication.Instruments.Generator.ScadaItems
{
    public class FunctionHydGenInfiniteBus : ScadaItem
    {
        /// <summary>
        /// Holds the generator object used by Connect; it is null until Connect runs.
        /// </summary>
        OpcInstGenerator opcGenerator;
        private IContainer components = null;
        private ResizableGroupBox groupBoxGenerator;
        private ScadaMeter meterQGen;
        private ScadaMeter meterPGen;
        private ScadaMeter meterFiringAngle;
        private ScadaMeter meterFieldCurrent;
        private ScadaMeter meterGenFrequency;
        private ScadaMeter meterGenVoltage;
        private ScadaLed ledSync;
        private ScadaLed ledtDead;
        private ScadaLed ledtCb;
        private ScadaLed ledDeltaPhi;
        private ScadaLed ledDeltaf;
        private ScadaLed ledDeltaE;
        private ScadaLed ledEBusLive;
        private ScadaLed ledEGenLive;
        private ScadaSwitch switchStartStop;

        /// <summary>
        /// InitializeComponent must run first, because InitializeControls writes Title on controls
        /// that it creates; in the other order those fields would still be null.
        /// </summary>
        public FunctionHydGenInfiniteBus()
        {
            InitializeComponent();
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its Connection to be assigned before Connect is called, or this
            // line throws NullReferenceException.
            opcGenerator = computer.Connection.OpcApp.Generator;

            // Connect Meters with opcGenerator
            meterGenVoltage.SetOpcBinding(opcGenerator.GenVoltageMeter);
            meterGenFrequency.SetOpcBinding(opcGenerator.GenFrequencyMeter);
            meterPGen.SetOpcBinding(opcGenerator.PGenMeter);
            meterQGen.SetOpcBinding(opcGenerator.QGenMeter);
            meterFieldCurrent.SetOpcBinding(opcGenerator.FieldCurrentMeter);
            meterFiringAngle.SetOpcBinding(opcGenerator.FiringAngleMeter);

            // Connect Leds with opcGenerator
            ledEGenLive.SetOpcBinding(opcGenerator.EGenLiveLed);
            ledEBusLive.SetOpcBinding(opcGenerator.EBusLiveLed);
            ledDeltaE.SetOpcBinding(opcGenerator.DeltaELed);
            ledDeltaf.SetOpcBinding(opcGenerator.DeltaFLed);
            ledDeltaPhi.SetOpcBinding(opcGenerator.DeltaPhiLed);
            ledtCb.SetOpcBinding(opcGenerator.TCbLed);
            ledtDead.SetOpcBinding(opcGenerator.TDeadLed);
            ledSync.SetOpcBinding(opcGenerator.SyncLed);

            // Connect Switch to opcGenerator
            switchStartStop.SetOpcBinding(opcGenerator.StartStopSwitch);
        }

        public override void InitializeControls()
        {
            // Assigned before base.InitializeControls, so the base call already sees
            // FunctionType.InfiniteBus.
            function = FunctionType.InfiniteBus;
            base.InitializeControls();
            // These translated titles overwrite the literal captions set in InitializeComponent,
            // such as "Gen.Voltage".
            meterGenVoltage.Title = Strings.GenVoltage;
            meterGenFrequency.Title = Strings.GenFrequency;
            meterPGen.Title = Strings.PGen;
            meterQGen.Title = Strings.QGen;
            meterFieldCurrent.Title = Strings.FieldCurrent;
            meterFiringAngle.Title = Strings.FiringAngle;
            ledEGenLive.Title = Strings.EGenLive;
            ledEBusLive.Title = Strings.EBusLive;
            ledDeltaE.Title = Strings.DeltaE;
            ledDeltaf.Title = Strings.DeltaF;
            ledDeltaPhi.Title = Strings.DeltaPhi;
            ledtCb.Title = Strings.tCB;
            ledtDead.Title = Strings.tDead;
            ledSync.Title = Strings.Sync;
            switchStartStop.Title = Strings.StartStop;
        }

        /// <summary>
        /// The getter reads the group box caption, so the visible caption is the title. The setter
        /// updates both the caption and base.Title; until it is called, the caption stays as the
        /// designer text "groupBox1".
        /// </summary>
        public override string Title
        {
            get { return groupBoxGenerator.Text; }
            set { groupBoxGenerator.Text = value; base.Title = value; }
        }

        public override void UpdateComputerColor()
        {
            // Only the group box foreground follows the computer colour, so this must be called
            // again whenever that colour changes.
            groupBoxGenerator.SetForeColor(computer.ComputerColor);
        }



        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose (disposing true); base.Dispose
            // then releases the control and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxGenerator = new ResizableGroupBox();
            this.meterFiringAngle = new ScadaMeter();
            this.meterFieldCurrent = new ScadaMeter();
            this.meterGenFrequency = new ScadaMeter();
            this.meterGenVoltage = new ScadaMeter();
            this.ledSync = new ScadaLed();
            this.ledtDead = new ScadaLed();
            this.ledtCb = new ScadaLed();
            this.ledDeltaPhi = new ScadaLed();
            this.ledDeltaf = new ScadaLed();
            this.ledDeltaE = new ScadaLed();
            this.ledEBusLive = new ScadaLed();
            this.ledEGenLive = new ScadaLed();
            this.switchStartStop = new ScadaSwitch();
            this.meterPGen = new ScadaMeter();
            this.meterQGen = new ScadaMeter();
            this.groupBoxGenerator.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGenerator
            // 
            this.groupBoxGenerator.Controls.Add(this.meterQGen);
            this.groupBoxGenerator.Controls.Add(this.meterPGen);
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
            this.groupBoxGenerator.Size = new System.Drawing.Size(803, 189);
            this.groupBoxGenerator.TabIndex = 1;
            this.groupBoxGenerator.TabStop = false;
            this.groupBoxGenerator.Text = "groupBox1";
            // 
            // meterFiringAngle
            // 
            this.meterFiringAngle.Location = new System.Drawing.Point(689, 102);
            this.meterFiringAngle.Name = "meterFiringAngle";
            this.meterFiringAngle.Size = new System.Drawing.Size(107, 76);
            this.meterFiringAngle.TabIndex = 12;
            this.meterFiringAngle.Title = "Firing Angle";
            // 
            // meterFieldCurrent
            // 
            this.meterFieldCurrent.Location = new System.Drawing.Point(576, 102);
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
            // meterPGen
            // 
            this.meterPGen.Location = new System.Drawing.Point(350, 102);
            this.meterPGen.Name = "meterPGen";
            this.meterPGen.Size = new System.Drawing.Size(107, 76);
            this.meterPGen.TabIndex = 13;
            this.meterPGen.Title = "P Gen.";
            // 
            // meterQGen
            // 
            this.meterQGen.Location = new System.Drawing.Point(463, 102);
            this.meterQGen.Name = "meterQGen";
            this.meterQGen.Size = new System.Drawing.Size(107, 76);
            this.meterQGen.TabIndex = 14;
            this.meterQGen.Title = "Q Gen";
            // 
            // FunctionHydGenInfiniteBus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxGenerator);
            this.Name = "HydGenInfiniteBus";
            this.Size = new System.Drawing.Size(812, 198);
            this.groupBoxGenerator.ResumeLayout(false);
            this.ResumeLayout(false);

        }






        #endregion

        #endregion
    }
}
