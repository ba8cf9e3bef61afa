using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Svc.ScadaItems
{
    /// <summary>
    /// User interface representation for the Function: Automatic Reactive Power Control
    /// </summary>
    public partial class FunctionAutomaticReactivePowerControl : ScadaItem
    {
        /// <summary>
        /// OPC instrument (instantiated in method Connect)
        /// </summary>
        OpcInstSvc opcSvc;

        /// <summary>
        /// Constructor
        /// </summary>
        public FunctionAutomaticReactivePowerControl()
                            : base()
        {
            // InitializeControls writes titles to controls created by InitializeComponent, so it
            // must come second.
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

            // This mode has no command knob. The meter, LEDs and switch bind to the same OPC items
            // as the voltage-control panel.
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
            // Set before the base call so the base runs with this control mode already assigned.
            function = LVEmsSvc.CtrlModeSVC.AutomaticReactivePowerControl;
            base.InitializeControls();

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
            // Keeps the group box caption and the base title equal. The all-items text set by a
            // function replaces the designer caption.
            set { groupBoxSvc.Text = value; base.Title = value; }
        }

        /// <summary>
        /// Update computer name color
        /// </summary>
        public override void UpdateComputerColor()
        {
            groupBoxSvc.SetForeColor(computer.ComputerColor);
        }
    }
}
