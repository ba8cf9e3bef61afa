/*
 * Shows a generator panel for the dead-bus function as a Windows Forms control. The constructor
 * first builds and places the meters, lamps and start/stop switch inside one group box. It then
 * sets the function type and swaps the designer titles for translated text. Connect later binds
 * each control to the matching item of the generator OPC object, taken from the inherited computer
 * connection. The Title property keeps the group box caption and the base title the same.
 */
using OpcUtil.LVDacEms;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Generator.ScadaItems;

public class FunctionHydGenDeadBus : ScadaItem
{
    #region Private fields

    /// <summary>
    /// Communication object
    /// </summary>
    private OpcInstGenerator opcGenerator;

    /// <summary>
    /// Container for all components.
    /// </summary>
    private System.ComponentModel.IContainer components;

    // Controls
    private ScadaApplication.Controls.ResizableGroupBox groupBoxGenerator;
    /// <summary>
    /// One lamp for each generator or sync status flag. Connect binds each lamp to the OPC item of
    /// the same name.
    /// </summary>
    private ScadaApplication.Controls.ScadaLed ledEGenLive;
    private ScadaApplication.Controls.ScadaSwitch switchStartStop;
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

    #endregion Private fields

    #region Constructors and destructors

    /// <summary>
    /// Constructor.
    /// </summary>
    public FunctionHydGenDeadBus()
    {
        // Must run before InitializeControls, which writes the Title of controls that are created
        // here; in the other order those fields would still be null.
        InitializeComponent();

        // Initialize controls.
        InitializeControls();
    } // end constructor FunctionHydGenDeadBus

    #endregion Constructors and destructors

    #region Public methods

    /// <summary>
    /// Connects to OPC objects.
    /// </summary>
    public override void Connect()
    {
        // Relies on the inherited computer field and its Connection.OpcApp chain being set before
        // Connect is called; the generator object is kept so every binding below uses the same
        // instance.
        opcGenerator = computer.Connection.OpcApp.Generator;
        meterGenVoltage.SetOpcBinding(opcGenerator.GenVoltageMeter);
        meterGenFrequency.SetOpcBinding(opcGenerator.GenFrequencyMeter);
        meterFieldCurrent.SetOpcBinding(opcGenerator.FieldCurrentMeter);
        meterFiringAngle.SetOpcBinding(opcGenerator.FiringAngleMeter);
        ledEGenLive.SetOpcBinding(opcGenerator.EGenLiveLed);
        ledEBusLive.SetOpcBinding(opcGenerator.EBusLiveLed);
        ledDeltaE.SetOpcBinding(opcGenerator.DeltaELed);
        ledDeltaf.SetOpcBinding(opcGenerator.DeltaFLed);
        ledDeltaPhi.SetOpcBinding(opcGenerator.DeltaPhiLed);
        ledtCb.SetOpcBinding(opcGenerator.TCbLed);
        ledtDead.SetOpcBinding(opcGenerator.TDeadLed);
        ledSync.SetOpcBinding(opcGenerator.SyncLed);
        switchStartStop.SetOpcBinding(opcGenerator.StartStopSwitch);
    } // End Connect

    /// <summary>
    /// Initializes controls.
    /// </summary>
    public override void InitializeControls()
    {
        // Assigned before the base call so that anything the base initialisation does with
        // function already sees DeadBus.
        function = LVEmsGeneratorCtrl.FunctionType.DeadBus;
        // Initialize base class controls.
        base.InitializeControls();

        // These translated strings replace the fixed English titles given in InitializeComponent,
        // so the shown titles follow the current language.
        meterGenVoltage.Title = ScadaApplication.Resources.Translation.Strings.GenVoltage;
        meterGenFrequency.Title = ScadaApplication.Resources.Translation.Strings.GenFrequency;
        meterFieldCurrent.Title = ScadaApplication.Resources.Translation.Strings.FieldCurrent;
        meterFiringAngle.Title = ScadaApplication.Resources.Translation.Strings.FiringAngle;
        ledEGenLive.Title = ScadaApplication.Resources.Translation.Strings.EGenLive;
        ledEBusLive.Title = ScadaApplication.Resources.Translation.Strings.EBusLive;
        ledDeltaE.Title = ScadaApplication.Resources.Translation.Strings.DeltaE;
        ledDeltaf.Title = ScadaApplication.Resources.Translation.Strings.DeltaF;
        ledDeltaPhi.Title = ScadaApplication.Resources.Translation.Strings.DeltaPhi;
        ledtCb.Title = ScadaApplication.Resources.Translation.Strings.tCB;
        ledtDead.Title = ScadaApplication.Resources.Translation.Strings.tDead;
        ledSync.Title = ScadaApplication.Resources.Translation.Strings.Sync;
        switchStartStop.Title = ScadaApplication.Resources.Translation.Strings.StartStop;
    } // end InitializeControls

    #endregion Public methods

    #region Public properties

    /// <summary>
    /// Caption for the instrument group box.
    /// </summary>
    public override string Title
    {
        // Writes the group box caption first, then the base title, so both hold the same text.
        set
        {
            groupBoxGenerator.Text = value;

            // Put caption to base class.
            base.Title = value;
        }
        // Reads the group box caption, not the base value, so before any set it returns the
        // designer text "groupBox1".
        get { return groupBoxGenerator.Text; }
    } // end Title

    #endregion Public properties

    #region Protected methods

    /// <summary>
    /// Updates the color of the container panel.
    /// </summary>
    public override void UpdateComputerColor()
    {
        // Only the group box text colour follows the computer colour; the child controls are not
        // recoloured here.
        groupBoxGenerator.SetForeColor(computer.ComputerColor);
    } // End UpdateComputerColor

    /// <summary>
    /// Cleans up any resources being used.
    /// </summary>
    /// <param name="disposing">If true, disposes of all managed and unmanaged
    /// resources.</param>
    protected override void Dispose(bool disposing)
    {
        // The container is released only when disposing is true; base.Dispose runs in both cases
        // so the base class cleans up on finalisation too.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        // Clean up base class objects.
        base.Dispose(disposing);
    }

    #endregion Protected methods

    #region Private methods

    /// <summary>
    /// Creates and lays out the child controls.
    /// </summary>
    private void InitializeComponent()
    {
        groupBoxGenerator = new ScadaApplication.Controls.ResizableGroupBox();
        meterFiringAngle = new ScadaApplication.Controls.ScadaMeter();
        meterFieldCurrent = new ScadaApplication.Controls.ScadaMeter();
        meterGenFrequency = new ScadaApplication.Controls.ScadaMeter();
        meterGenVoltage = new ScadaApplication.Controls.ScadaMeter();
        ledSync = new ScadaApplication.Controls.ScadaLed();
        ledtDead = new ScadaApplication.Controls.ScadaLed();
        ledtCb = new ScadaApplication.Controls.ScadaLed();
        ledDeltaPhi = new ScadaApplication.Controls.ScadaLed();
        ledDeltaf = new ScadaApplication.Controls.ScadaLed();
        ledDeltaE = new ScadaApplication.Controls.ScadaLed();
        ledEBusLive = new ScadaApplication.Controls.ScadaLed();
        ledEGenLive = new ScadaApplication.Controls.ScadaLed();
        switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
        groupBoxGenerator.SuspendLayout();
        SuspendLayout();
        // 
        // groupBoxGenerator
        // 
        groupBoxGenerator.Controls.Add(meterFiringAngle);
        groupBoxGenerator.Controls.Add(meterFieldCurrent);
        groupBoxGenerator.Controls.Add(meterGenFrequency);
        groupBoxGenerator.Controls.Add(meterGenVoltage);
        groupBoxGenerator.Controls.Add(ledSync);
        groupBoxGenerator.Controls.Add(ledtDead);
        groupBoxGenerator.Controls.Add(ledtCb);
        groupBoxGenerator.Controls.Add(ledDeltaPhi);
        groupBoxGenerator.Controls.Add(ledDeltaf);
        groupBoxGenerator.Controls.Add(ledDeltaE);
        groupBoxGenerator.Controls.Add(ledEBusLive);
        groupBoxGenerator.Controls.Add(ledEGenLive);
        groupBoxGenerator.Controls.Add(switchStartStop);
        groupBoxGenerator.Location = new System.Drawing.Point(3, 3);
        groupBoxGenerator.Name = "groupBoxGenerator";
        groupBoxGenerator.Size = new System.Drawing.Size(692, 189);
        groupBoxGenerator.TabIndex = 0;
        groupBoxGenerator.TabStop = false;
        groupBoxGenerator.Text = "groupBox1";
        // 
        // meterFiringAngle
        // 
        meterFiringAngle.Location = new System.Drawing.Point(463, 102);
        meterFiringAngle.Name = "meterFiringAngle";
        meterFiringAngle.Size = new System.Drawing.Size(107, 76);
        meterFiringAngle.TabIndex = 12;
        meterFiringAngle.Title = "Firing Angle";
        // 
        // meterFieldCurrent
        // 
        meterFieldCurrent.Location = new System.Drawing.Point(350, 102);
        meterFieldCurrent.Name = "meterFieldCurrent";
        meterFieldCurrent.Size = new System.Drawing.Size(107, 76);
        meterFieldCurrent.TabIndex = 11;
        meterFieldCurrent.Title = "Field Current";
        // 
        // meterGenFrequency
        // 
        meterGenFrequency.Location = new System.Drawing.Point(237, 102);
        meterGenFrequency.Name = "meterGenFrequency";
        meterGenFrequency.Size = new System.Drawing.Size(107, 76);
        meterGenFrequency.TabIndex = 10;
        meterGenFrequency.Title = "Gen. Frequency";
        // 
        // meterGenVoltage
        // 
        meterGenVoltage.Location = new System.Drawing.Point(124, 102);
        meterGenVoltage.Name = "meterGenVoltage";
        meterGenVoltage.Size = new System.Drawing.Size(107, 76);
        meterGenVoltage.TabIndex = 9;
        meterGenVoltage.Title = "Gen.Voltage";
        // 
        // ledSync
        // 
        ledSync.Location = new System.Drawing.Point(621, 19);
        ledSync.Name = "ledSync";
        ledSync.Size = new System.Drawing.Size(65, 61);
        ledSync.TabIndex = 8;
        ledSync.Title = "SYNC.";
        // 
        // ledtDead
        // 
        ledtDead.Location = new System.Drawing.Point(550, 19);
        ledtDead.Name = "ledtDead";
        ledtDead.Size = new System.Drawing.Size(65, 61);
        ledtDead.TabIndex = 7;
        ledtDead.Title = "tDead";
        // 
        // ledtCb
        // 
        ledtCb.Location = new System.Drawing.Point(479, 19);
        ledtCb.Name = "ledtCb";
        ledtCb.Size = new System.Drawing.Size(65, 61);
        ledtCb.TabIndex = 6;
        ledtCb.Title = "tCB";
        // 
        // ledDeltaPhi
        // 
        ledDeltaPhi.Location = new System.Drawing.Point(408, 19);
        ledDeltaPhi.Name = "ledDeltaPhi";
        ledDeltaPhi.Size = new System.Drawing.Size(65, 61);
        ledDeltaPhi.TabIndex = 5;
        ledDeltaPhi.Title = "Δφ";
        // 
        // ledDeltaf
        // 
        ledDeltaf.Location = new System.Drawing.Point(337, 19);
        ledDeltaf.Name = "ledDeltaf";
        ledDeltaf.Size = new System.Drawing.Size(65, 61);
        ledDeltaf.TabIndex = 4;
        ledDeltaf.Title = "Δf";
        // 
        // ledDeltaE
        // 
        ledDeltaE.Location = new System.Drawing.Point(266, 19);
        ledDeltaE.Name = "ledDeltaE";
        ledDeltaE.Size = new System.Drawing.Size(65, 61);
        ledDeltaE.TabIndex = 3;
        ledDeltaE.Title = "ΔE";
        // 
        // ledEBusLive
        // 
        ledEBusLive.Location = new System.Drawing.Point(195, 19);
        ledEBusLive.Name = "ledEBusLive";
        ledEBusLive.Size = new System.Drawing.Size(65, 61);
        ledEBusLive.TabIndex = 2;
        ledEBusLive.Title = "EBusLive";
        // 
        // ledEGenLive
        // 
        ledEGenLive.Location = new System.Drawing.Point(124, 19);
        ledEGenLive.Name = "ledEGenLive";
        ledEGenLive.Size = new System.Drawing.Size(65, 61);
        ledEGenLive.TabIndex = 1;
        ledEGenLive.Title = "EGenLive";
        // 
        // switchStartStop
        // 
        switchStartStop.Location = new System.Drawing.Point(6, 19);
        switchStartStop.Name = "switchStartStop";
        switchStartStop.Size = new System.Drawing.Size(112, 91);
        switchStartStop.TabIndex = 0;
        switchStartStop.Title = "Start/Stop";
        // 
        // HydGenDeadBus
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(groupBoxGenerator);
        Name = "HydGenDeadBus";
        Size = new System.Drawing.Size(700, 200);
        groupBoxGenerator.ResumeLayout(false);
        ResumeLayout(false);

    }
    #endregion Private methods
} // end class FunctionHydGenDeadBus
