/*
 * Shows the solid state relay as a group box with two switches, one for start/stop and one for
 * opening and closing the relay. The constructor builds the switches and titles them. Connect
 * binds each switch to its item of the computer's OPC thyristor instrument.
 */
using System.Windows.Forms;

using static LabVolt.LVDacEms.LVEmsCommon.LVEmsThyristor;
using OpcUtil.LVDacEms;
using ScadaApplication.Instruments.Thyristor.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Thyristor.ScadaItems
{
    /// <summary>
    /// Solid State Relay function.
    /// </summary>
    public partial class FunctionSolidStateRelay : ScadaItem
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
        public FunctionSolidStateRelay()
        {
            // InitializeComponent creates the switches that InitializeControls then titles, so it
            // has to run first.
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
            opcThyristor = computer.Connection.OpcApp.Thyristor;
            this.switchStartStop.SetOpcBinding(opcThyristor.StartStopToggle);
            // Besides the start/stop toggle that the other thyristor functions also bind, this
            // function has a second switch bound to RelayControlToggle.
            this.switchRelayControl.SetOpcBinding(opcThyristor.RelayControlToggle);
        }

        /// <summary>
        /// Initializes the controls.
        /// </summary>
        public override void InitializeControls()
        {
            // Set before the base call, so base.InitializeControls sees the relay type if it reads
            // function.
            this.function = FunctionType.SolidStateRelay;

            base.InitializeControls();

            this.switchStartStop.Title = Strings.StartStop;
            this.switchRelayControl.Title = Strings.RelayControl;

        }

        public override string Title
        {
            get
            {
                return this.groupBoxThyristor.Text;
            }
            set
            {
                // The caption is written first and then base.Title, so the getter and the base
                // agree.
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
