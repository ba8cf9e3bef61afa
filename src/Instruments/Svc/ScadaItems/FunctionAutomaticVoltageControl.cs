using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Svc.ScadaItems
{
    /// <summary>
    /// User interface representation for the Function: Automatic Voltage Control
    /// </summary>
    public partial class FunctionAutomaticVoltageControl : ScadaItem
    {
        /// <summary>
        /// OPC instrument (instantiated in method Connect)
        /// </summary>
        OpcInstSvc opcSvc;

        /// <summary>
        /// Constructor
        /// </summary>
        public FunctionAutomaticVoltageControl()
                            : base()
        {
            // Runs after InitializeComponent because it writes titles to the controls created
            // there.
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// Connect the SCADA item to the OPC server
        /// </summary>
        public override void Connect()
        {
            DataApp dataApp = computer.Connection.OpcApp;

            opcSvc = dataApp.Svc;

            // Same bindings as the reactive power panel, plus the command knob that this mode
            // adds.
            knobCommand.SetOpcBinding(opcSvc.CommandKnob);
            meterFiringAngle.SetOpcBinding(opcSvc.FiringAngleMeter);
            ledTsc1.SetOpcBinding(opcSvc.Tsc1Led);
            ledTsc2.SetOpcBinding(opcSvc.Tsc2Led);
            switchStartStop.SetOpcBinding(opcSvc.StartStopSwitch);
        }

        /// <summary>
        /// Initialize the controls
        /// </summary>
        public override void InitializeControls()
        {
            // Set before the base call so the base runs with the voltage control mode already
            // assigned.
            function = LVEmsSvc.CtrlModeSVC.AutomaticVoltageControl;
            base.InitializeControls();

            // This knob gets the line-voltage title, while the thyristor feedback panel titles its
            // command knob just Command.
            knobCommand.Title = Strings.LineVoltageCommand;
            meterFiringAngle.Title = Strings.FiringAngle;
            ledTsc1.Title = Strings.Tsc1;
            ledTsc2.Title = Strings.Tsc2;
            switchStartStop.Title = Strings.StartStop;
        }

        /// <summary>
        /// The title of the function
        /// </summary>
        public override string Title
        {
            get { return groupBoxSvc.Text; }
            set { groupBoxSvc.Text = value; base.Title = value; }
        }

        /// <summary>
        /// Update computer name color
        /// </summary>
        public override void UpdateComputerColor()
        {
            // Recolours the group box with the computer's colour so the panel shows which computer
            // it belongs to.
            groupBoxSvc.SetForeColor(computer.ComputerColor);
        }
    }
}
