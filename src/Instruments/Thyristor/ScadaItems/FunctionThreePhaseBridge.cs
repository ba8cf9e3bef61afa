/*
 * Shows the three phase bridge as a group box with a firing angle knob, a firing angle meter and a
 * start/stop switch. These are the same controls and OPC items as the single phase rectifier. The
 * constructor builds and titles the controls, and Connect binds them to the computer's OPC
 * thyristor instrument.
 */
using System.Windows.Forms;

using static LabVolt.LVDacEms.LVEmsCommon.LVEmsThyristor;
using OpcUtil.LVDacEms;
using ScadaApplication.Instruments.Thyristor.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Thyristor.ScadaItems
{
    /// <summary>
    /// Three Phase Bridge function.
    /// </summary>
    public partial class FunctionThreePhaseBridge : ScadaItem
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
        public FunctionThreePhaseBridge()
        {
            // InitializeControls sets titles on controls created here, so this call must come
            // first.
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
            // Dereferences computer and its connection, so both must exist when Connect is called.
            opcThyristor = computer.Connection.OpcApp.Thyristor;

            this.knobFiringAngle.SetOpcBinding(opcThyristor.FiringAngleKnob);
            this.meterFiringAngle.SetOpcBinding(opcThyristor.FiringAngleMeter);
            this.switchStartStop.SetOpcBinding(opcThyristor.StartStopToggle);
        }

        /// <summary>
        /// Initializes the controls.
        /// </summary>
        public override void InitializeControls()
        {
            // Set before the base call, so base.InitializeControls sees the bridge type if it
            // reads function.
            this.function = FunctionType.ThreePhaseBridge;

            base.InitializeControls();

            this.knobFiringAngle.Title = Strings.FiringAngle;
            this.meterFiringAngle.Title = Strings.FiringAngle;
            this.switchStartStop.Title = Strings.StartStop;
        }

        public override string Title
        {
            get
            {
                return this.groupBoxThyristor.Text;
            }
            set
            {
                this.groupBoxThyristor.Text = value;
                base.Title = value;
            }
        }

        /// <summary>
        /// Takes the color from computer, so computer must be set before this method is called.
        /// </summary>
        public override void UpdateComputerColor()
        {
            this.groupBoxThyristor.SetForeColor(this.computer.ComputerColor);
        }
        #endregion
    }
}
