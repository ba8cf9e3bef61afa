/*
 * Defines a knob input item for the Hvdc Command2 value. The constructor only sets its title and
 * knob style, and Connect binds it to OPC afterwards.
 */
using ScadaApplication.Resources.Translation;
using OpcUtil.LVDacEms;

namespace ScadaApplication.Instruments.Hvdc.ScadaItems
{
    public partial class KnobCommand2 : Controls.ScadaInput
    {
        /// <summary>
        /// Null until Connect stores the Hvdc OPC instance here.
        /// </summary>
        private OpcInstHvdc opcHvdc = null;
        
        /**************************************************************************/
        /* Constructor.                                                           */
        /**************************************************************************/
        public KnobCommand2() : 
            base()
        {
            InitializeComponent();

            //Initialize control parameters.
            InitializeControls();
            
            // Called after InitializeControls, so it runs once the title, the scale texts and the
            // knob input type are already assigned.
            UpdateInterface();
        }

        /**************************************************************************/
        /* Connects the item to the OPC and databasing.                           */
        /**************************************************************************/
        public override void Connect()
        {
            // Throws a NullReferenceException if computer, Connection or OpcApp is still unset
            // when Connect runs.
            opcHvdc = computer.Connection.OpcApp.Hvdc;
            // Binds to Command2Knob, a different member of the same Hvdc OPC instance than the one
            // the Command1 knob uses.
            SetOpcBinding(opcHvdc.Command2Knob);
        }

        /**************************************************************************/
        /* Initializes control parameters.                                        */
        /**************************************************************************/
        public override void InitializeControls()
        {
            Title = Strings.Command2;
            MaxText = "";
            ZeroText = "";
            MinText = "";
            InputType = InputTypeEnum.Knob;
        }
    }
}
