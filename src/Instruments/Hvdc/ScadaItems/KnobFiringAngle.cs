/*
 * Defines a knob input item for the Hvdc firing angle value. Construction sets only its title and
 * knob style, and the OPC binding waits for Connect.
 */
using ScadaApplication.Resources.Translation;
using OpcUtil.LVDacEms;

namespace ScadaApplication.Instruments.Hvdc.ScadaItems
{
    public partial class KnobFiringAngle : Controls.ScadaInput
    {
        /// <summary>
        /// Holds null until Connect fills it with the Hvdc OPC instance.
        /// </summary>
        private OpcInstHvdc opcHvdc = null;

        /**************************************************************************/
        /* Constructor.                                                           */
        /**************************************************************************/
        public KnobFiringAngle() :
            base()
        {
            InitializeComponent();

            //Initialize control parameters.
            InitializeControls();
            
            // Comes after InitializeControls, so the title, the scale texts and the knob input
            // type are set before it runs.
            UpdateInterface();
        }

        /**************************************************************************/
        /* Connects the item to the OPC and databasing.                           */
        /**************************************************************************/
        public override void Connect()
        {
            // computer, Connection and OpcApp must all be non-null here, or a
            // NullReferenceException is thrown.
            opcHvdc = computer.Connection.OpcApp.Hvdc;
            // FiringAngleKnob is a separate member from the FiringAngle1Knob and FiringAngle2Knob
            // used by the numbered knobs.
            SetOpcBinding(opcHvdc.FiringAngleKnob);
        }

        /**************************************************************************/
        /* Initializes control parameters.                                        */
        /**************************************************************************/
        public override void InitializeControls()
        {
            Title = Strings.FiringAngle;
            MaxText = "";
            ZeroText = "";
            MinText = "";
            InputType = InputTypeEnum.Knob;
        }
    }
}
