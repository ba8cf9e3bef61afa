/*
 * Defines a knob input item for the Hvdc Command1 value. Construction only sets its title and knob
 * style, and the OPC binding is made later, when Connect is called.
 */
using ScadaApplication.Resources.Translation;
using OpcUtil.LVDacEms;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Hvdc.ScadaItems
{
    public partial class KnobCommand1 : Controls.ScadaInput
    {
        /// <summary>
        /// Stays null from construction until Connect assigns the Hvdc OPC instance.
        /// </summary>
        private OpcInstHvdc opcHvdc = null;
        
        /**************************************************************************/
        /* Constructor.                                                           */
        /**************************************************************************/
        public KnobCommand1() : 
            base()
        {
            InitializeComponent();

            //Initialize control parameters.
            InitializeControls();

            // Runs last, after InitializeControls has set the title, the scale texts and the knob
            // input type.
            UpdateInterface();
        }

        /**************************************************************************/
        /* Connects the item to the OPC and databasing.                           */
        /**************************************************************************/
        public override void Connect()
        {
            // Needs computer, its Connection and OpcApp to be set when this is called, or this
            // line throws a NullReferenceException.
            opcHvdc = computer.Connection.OpcApp.Hvdc;
            SetOpcBinding(opcHvdc.Command1Knob);
        }

        /**************************************************************************/
        /* Initializes control parameters.                                        */
        /**************************************************************************/
        public override void InitializeControls()
        {
            // The title comes from the Strings resource class rather than a fixed literal.
            Title = Strings.Command1;
            MaxText = "";
            ZeroText = "";
            MinText = "";
            InputType = InputTypeEnum.Knob;
        }
    }
}
