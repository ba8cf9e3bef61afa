/*
 * Shows the synchro-check relay function of the synchroscope as a group of meters, LEDs and a
 * start/stop switch, each wired to a matching OPC item. The constructor first builds the controls
 * from the designer code, then tags the item with its function type and gives the controls
 * localized titles. Connect later binds each control to the synchroscope object of the computer's
 * OPC connection. The Title and colour members forward to the enclosing group box.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using static LabVolt.LVDacEms.LVEmsCommon.LVEmsSynchroscope;

namespace ScadaApplication.Instruments.Synchroscope.ScadaItems
{
    public partial class FunctionSynchroCheckRelay : ScadaItem
    {
        #region Variables

        /// <summary>
        /// Synchroscope OPC object taken from the computer's connection; it stays null until
        /// Connect runs.
        /// </summary>
        private OpcInstSynchroscope opcSynchroscope;
        #endregion

        #region Constructor

        public FunctionSynchroCheckRelay()
        {
            // InitializeComponent must come first, because InitializeControls sets titles on
            // controls that exist only after it has run.
            InitializeComponent();
            InitializeControls();
        }

        #endregion

        #region Functions
        public override void Connect()
        {
            // Reads computer, so the item must be attached to a computer before Connect is called.
            opcSynchroscope = computer.Connection.OpcApp.Synchroscope;
            meterPhase.SetOpcBinding(opcSynchroscope.PhaseMeter);
            meterGenVoltage.SetOpcBinding(opcSynchroscope.GenVoltageMeter);
            meterBusVoltage.SetOpcBinding(opcSynchroscope.BusVoltageMeter);
            meterDiffVoltage.SetOpcBinding(opcSynchroscope.DiffVoltageMeter);
            meterGenFrequency.SetOpcBinding(opcSynchroscope.GenFrequencyMeter);
            meterBusFrequency.SetOpcBinding(opcSynchroscope.BusFrequencyMeter);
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
            // The function type is assigned before the base call. The localized titles that follow
            // overwrite the placeholder titles set in the designer code.
            function = LVEmsSynchroscope.FunctionType.SynchroCheckRelay;
            base.InitializeControls();
            meterGenVoltage.Title = Strings.GenVoltage;
            meterBusVoltage.Title = Strings.BusVoltage;
            meterDiffVoltage.Title = Strings.DiffVoltage;
            meterGenFrequency.Title = Strings.GenFrequency;
            meterBusFrequency.Title = Strings.BusFrequency;
            ledEGenLive.Title = Strings.EGenLive;
            ledEBusLive.Title = Strings.EBusLive;
            ledDeltaE.Title = Strings.DeltaE;
            ledDeltaf.Title = Strings.DeltaF;
            ledDeltaPhi.Title = Strings.DeltaPhi;
            ledtCb.Title = Strings.tCB;
            ledtDead.Title = Strings.tDead;
            ledSync.Title = Strings.Sync;
            ledEGenDead.Title = Strings.EGenDead;
            ledEBusDead.Title = Strings.EBusDead;
            switchStartStop.Title = Strings.StartStop;
        }
        #endregion

        #region Properties
        public override string Title
        {
            // The group box caption is the displayed title; the setter also passes the value to
            // the base, so both stay equal.
            get => groupBoxSynchroscope.Text;
            set
            {
                groupBoxSynchroscope.Text = value;
                base.Title = value;
            }
        }
        #endregion

        #region Events
        #endregion

        #region Delegates
        #endregion

        public override void UpdateComputerColor()
        {
            // Recolours the group box with the colour of the attached computer, so computer must
            // be set first.
            groupBoxSynchroscope.SetForeColor(computer.ComputerColor);
        }
    }
}
