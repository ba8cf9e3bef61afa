using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Svc.ScadaItems
{
    /// <summary>
    /// User interface representation for button TSC 2
    /// </summary>
    public partial class ButtonTsc2 : Controls.ScadaButton
    {
        /// <summary>
        /// OPC instrument (instantiated in method Connect)
        /// </summary>
        OpcInstSvc opcSvc;

        /// <summary>
        /// Constructor
        /// </summary>
        public ButtonTsc2()
                            : base()
        {
            // InitializeControls sets Title, so it runs after InitializeComponent.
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

            opcSvc = dataApp.Svc;

            // The button binds itself directly because it is the control, not a panel holding one.
            SetOpcBinding(opcSvc.Tsc2Button);
        }

        /// <summary>
        /// Initialize the controls
        /// </summary>
        public override void InitializeControls()
        {
            Title = Strings.Tsc2;
        }
    }
}
