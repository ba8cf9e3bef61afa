using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using System.Windows.Forms;
namespace ScadaApplication.Instruments.Thyristor.ScadaItems
{
    /// <summary>
    /// User interface representation for the Function: Three phase bridge feedback
    /// </summary>
    public partial class FunctionThreePhaseBridgeFeedback : ScadaItem
    {
        /// <summary>
        /// OPC instrument (instantiated in method Connect)
        /// </summary>
        OpcInstThyristor opcThyristor;

        /// <summary>
        /// Constructor
        /// </summary>
        public FunctionThreePhaseBridgeFeedback()
                            : base()
        {
            // InitializeControls writes titles to controls created by InitializeComponent, so it
            // must run second. In the other order it would touch null fields.
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// Connect the SCADA item to the OPC server
        /// </summary>
        public override void Connect()
        {
            // computer must be assigned before Connect is called.
            DataApp dataApp = computer.Connection.OpcApp;

            opcThyristor = dataApp.Thyristor;

            knobCommand.SetOpcBinding(opcThyristor.CommandKnob);
            meterFiringAngle.SetOpcBinding(opcThyristor.FiringAngleMeter);
            switchStartStop.SetOpcBinding(opcThyristor.StartStopToggle);
        }

        /// <summary>
        /// Initialize the controls
        /// </summary>
        public override void InitializeControls()
        {
            // Set the function type before the base call so the base runs with this panel's type
            // already assigned.
            function = LVEmsThyristor.FunctionType.ThreePhaseBridgeFeedback;
            base.InitializeControls();

            knobCommand.Title = Strings.Command;
            meterFiringAngle.Title = Strings.FiringAngle;
            switchStartStop.Title = Strings.StartStop;
        }

        /// <summary>
        /// The title of the function
        /// </summary>
        public override string Title
        {
            get { return groupBoxThyristor.Text; }
            // Also passes the value to the base so both titles stay equal. The function classes
            // set this to the all-items text.
            set { groupBoxThyristor.Text = value; base.Title = value; }
        }
        /// <summary>
        /// Update computer name color
        /// </summary>
        public override void UpdateComputerColor()
        {
            groupBoxThyristor.SetForeColor(computer.ComputerColor);
        }
    }
}
