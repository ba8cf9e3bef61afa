/*
 * Shows the soft starter as one group box of eight controls: start and stop buttons, a motor
 * running LED, a line current meter, an overload LED with its reset button, a heat gauge and a
 * recovery time meter. Construction creates the controls and sets their translated titles. Connect
 * binds each control to its own item of the computer's OPC thyristor instrument.
 */
using System.Windows.Forms;

using static LabVolt.LVDacEms.LVEmsCommon.LVEmsThyristor;
using OpcUtil.LVDacEms;
using ScadaApplication.Instruments.Thyristor.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Thyristor.ScadaItems
{
    /// <summary>
    /// Soft Starter function.
    /// </summary>
    public partial class FunctionSoftStarter : ScadaItem
    {
        #region Attributes
        /// <summary>
        /// OPC thyristor item.
        /// </summary>
        private OpcInstThyristor opcThyristor;
        #endregion

        #region Constructors

        /// <summary> 
        /// Constructor.
        /// </summary>
        public FunctionSoftStarter()
        {
            // Order matters here, because the controls that InitializeControls titles only exist
            // once InitializeComponent has run.
            InitializeComponent();
            InitializeControls();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Connects the OPC server.
        /// </summary>
        public override void Connect()
        {
            // Needs computer and its connection to be set. The thyristor item is fetched again on
            // every call and kept in opcThyristor.
            opcThyristor = computer.Connection.OpcApp.Thyristor;
            this.meterLineCurrent.SetOpcBinding(opcThyristor.LineCurrentMeter);
            this.meterTRecovery.SetOpcBinding(opcThyristor.RecoveryMeter);
            this.ledMotorRunning.SetOpcBinding(opcThyristor.MotorRunningLed);
            this.ledOverload.SetOpcBinding(opcThyristor.OverloadLed);
            this.gaugeHeat.SetOpcBinding(opcThyristor.HeatGauge);
            this.btnOverloadReset.SetOpcBinding(opcThyristor.OverloadButton);
            // Start and stop use two separate buttons bound to two separate items, not one shared
            // toggle.
            this.btnMotorStatusStart.SetOpcBinding(opcThyristor.MotorStartingToggle);
            this.btnMotorStatusStop.SetOpcBinding(opcThyristor.MotorStoppingToggle);
        }

        /// <summary>
        /// Initializes the controls.
        /// </summary>
        public override void InitializeControls()
        {
            // Set ahead of base.InitializeControls, so the base sees the soft starter type if it
            // reads function.
            this.function = FunctionType.SoftStarter;

            base.InitializeControls();

            this.meterLineCurrent.Title = Strings.LineCurrent;
            this.meterTRecovery.Title = Strings.RecoveryTime;
            this.ledMotorRunning.Title = Strings.MotorRunning;
            this.ledOverload.Title = Strings.Overload;
            this.gaugeHeat.Title = Strings.Heat;
            this.btnOverloadReset.Title = Strings.Reset;
            this.btnMotorStatusStart.Title = Strings.Start;
            this.btnMotorStatusStop.Title = Strings.Stop;
        }

        public override string Title
        {
            get
            {
                // Returns the visible caption, which the setter keeps equal to base.Title.
                return this.groupBoxThyristor.Text;
            }
            set
            {
                this.groupBoxThyristor.Text = value;
                base.Title = value;
            }
        }

        public override void UpdateComputerColor()
        {
            this.groupBoxThyristor.SetForeColor(this.computer.ComputerColor);
        }
        #endregion
    }
}
