using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;
using OpcUtil;
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Synchroscope.ScadaItems
{
    /// <summary>
    /// Implements a synchroscope function item for display on a Function panel.
    /// </summary>
    public partial class FunctionSynchroscope : ScadaItem
    {
        #region Fields

        /// <summary>
        /// The OPC instrument associated with the real instrument in an EMS computer.
        /// </summary>
        private OpcInstSynchroscope opcSynchroscope;

        #endregion Fields

        /// <summary>
        /// Creates an instance of a synchroscope function item.
        /// </summary>
        public FunctionSynchroscope()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it sets titles on the meters and switch
            // that InitializeComponent creates; called earlier, those fields would still be null.
            InitializeControls();
        }
        #region Methods

        /// <summary>
        /// Connects to an OPC instrument in the EMS computer.
        /// </summary>
        public override void Connect()
        {
            // Both casts throw InvalidCastException if the connection's OPC app is not a DataApp
            // or its synchroscope is not an OpcInstSynchroscope. The computer must be assigned
            // before Connect runs.
            this.opcSynchroscope = computer.Connection.OpcApp.Synchroscope;

            // The phase meter is designed with values 0 to 360 spread over angles -180 to 180, so
            // a reading of 180 points at angle 0, and 0 or 360 point to the two ends.
            this.meterPhase.SetOpcBinding(opcSynchroscope.PhaseMeter);
            this.meterGenVoltage.SetOpcBinding(opcSynchroscope.GenVoltageMeter);
            this.meterBusVoltage.SetOpcBinding(opcSynchroscope.BusVoltageMeter);
            this.meterDiffVoltage.SetOpcBinding(opcSynchroscope.DiffVoltageMeter);
            this.meterGenFrequency.SetOpcBinding(opcSynchroscope.GenFrequencyMeter);
            this.meterBusFrequency.SetOpcBinding(opcSynchroscope.BusFrequencyMeter);
            this.switchStartStop.SetOpcBinding(opcSynchroscope.StartStopSwitch);
        }

        /// <summary>
        /// Initializes the controls: sets the function type and the titles of the meters and the switch.
        /// </summary>
        public override void InitializeControls()
        {
            // The function type is set before the base call so that base.InitializeControls runs
            // with the synchroscope function already assigned.
            this.function = LVEmsSynchroscope.FunctionType.Synchroscope;

            base.InitializeControls();

            this.meterGenVoltage.Title = Strings.GenVoltage;
            this.meterBusVoltage.Title = Strings.BusVoltage;
            this.meterDiffVoltage.Title = Strings.DiffVoltage;
            this.meterGenFrequency.Title = Strings.GenFrequency;
            this.meterBusFrequency.Title = Strings.BusFrequency;
            this.switchStartStop.Title = Strings.StartStop;
        }

        /// <summary>
        /// Gets or sets this function's title. This setter is used to initialize the title of function items when
        /// loading the SCADA configuration. The default behavior of this function is overridden to keep the title of
        /// the panel as defined in the design. Only the canvas title is changed.
        /// </summary>
        public override string Title
        {
            get
            {
                // Reads back the group box text, so until a title is set this returns the designer
                // default.
                return this.groupBoxSynchroscope.Text;
            }
            set
            {
                // Update the panel title label.
                this.groupBoxSynchroscope.Text = value;

                // Update the canvas in the SCADA editor.
                base.Title = value;
            }
        }

        /// <summary>
        /// Updates the computer color in the controls.
        /// </summary>
        public override void UpdateComputerColor()
        {
            // Only the group box takes the computer color; the meters and switch are left
            // unchanged here.
            this.groupBoxSynchroscope.SetForeColor(computer.ComputerColor);
        }

        /// <summary>
        /// Disposes the managed and unmanaged resources used by this instance.
        /// </summary>
        /// <param name="disposing">
        /// If true, managed and umanaged are dispose. If false, only unmanaged resources are disposed.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, not from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion Methods
    }
}
