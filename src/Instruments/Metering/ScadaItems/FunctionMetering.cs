/*
 * Shows eighteen meters, M1 to M18, inside one group box as a single metering view. The
 * constructor builds the controls and sets the function number and the translated titles. Connect
 * later binds each meter to its entry in the metering OPC instance. The Title property keeps the
 * group box caption and the base title in step, and UpdateComputerColor tints the group box with
 * the computer colour.
 */
using ScadaApplication.Resources.Translation;
using OpcUtil.LVDacEms;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Metering.ScadaItems
{
    public partial class FunctionMetering : ScadaItem
    {
        /// <summary>
        /// Null until Connect assigns the metering OPC instance.
        /// </summary>
        private OpcInstMetering opcMetering = null;

        /**************************************************************************/
        /* Constructor.                                                           */
        /**************************************************************************/
        public FunctionMetering()
        {
            // Must come before InitializeControls, because it creates the meter controls and group
            // box that InitializeControls writes to; in the reverse order, the title assignments
            // would hit null fields.
            InitializeComponent();

            //Initialize control parameters.
            InitializeControls();
        }

        /**************************************************************************/
        /* Connects the item to the OPC and databasing.                           */
        /**************************************************************************/
        public override void Connect()
        {
            // Meter controls map to Meters by their number minus one, so M1 binds to Meters[0] and
            // M18 to Meters[17]; the collection therefore needs at least 18 entries.
            opcMetering = computer.Connection.OpcApp.Metering;
            scadaMeterM1.SetOpcBinding(opcMetering.Meters[0]);
            scadaMeterM2.SetOpcBinding(opcMetering.Meters[1]);
            scadaMeterM3.SetOpcBinding(opcMetering.Meters[2]);
            scadaMeterM4.SetOpcBinding(opcMetering.Meters[3]);
            scadaMeterM5.SetOpcBinding(opcMetering.Meters[4]);
            scadaMeterM6.SetOpcBinding(opcMetering.Meters[5]);
            scadaMeterM7.SetOpcBinding(opcMetering.Meters[6]);
            scadaMeterM8.SetOpcBinding(opcMetering.Meters[7]);
            scadaMeterM9.SetOpcBinding(opcMetering.Meters[8]);
            scadaMeterM10.SetOpcBinding(opcMetering.Meters[9]);
            scadaMeterM11.SetOpcBinding(opcMetering.Meters[10]);
            scadaMeterM12.SetOpcBinding(opcMetering.Meters[11]);
            scadaMeterM13.SetOpcBinding(opcMetering.Meters[12]);
            scadaMeterM14.SetOpcBinding(opcMetering.Meters[13]);
            scadaMeterM15.SetOpcBinding(opcMetering.Meters[14]);
            scadaMeterM16.SetOpcBinding(opcMetering.Meters[15]);
            scadaMeterM17.SetOpcBinding(opcMetering.Meters[16]);
            scadaMeterM18.SetOpcBinding(opcMetering.Meters[17]);
        }

        /**************************************************************************/
        /* Initializes control parameters.                                        */
        /**************************************************************************/
        public override void InitializeControls()
        {
            //Initialize function number
            function = LVEmsMetering.FunctionType.Metering;

            // Goes through the Title setter below, so the group box caption set in the designer is
            // replaced by the Strings.Metering text.
            Title = Strings.Metering;
            scadaMeterM1.Title = Strings.M1;
            scadaMeterM2.Title = Strings.M2;
            scadaMeterM3.Title = Strings.M3;
            scadaMeterM4.Title = Strings.M4;
            scadaMeterM5.Title = Strings.M5;
            scadaMeterM6.Title = Strings.M6;
            scadaMeterM7.Title = Strings.M7;
            scadaMeterM8.Title = Strings.M8;
            scadaMeterM9.Title = Strings.M9;
            scadaMeterM10.Title = Strings.M10;
            scadaMeterM11.Title = Strings.M11;
            scadaMeterM12.Title = Strings.M12;
            scadaMeterM13.Title = Strings.M13;
            scadaMeterM14.Title = Strings.M14;
            scadaMeterM15.Title = Strings.M15;
            scadaMeterM16.Title = Strings.M16;
            scadaMeterM17.Title = Strings.M17;
            scadaMeterM18.Title = Strings.M18;
        }

        /**************************************************************************/
        /* Title of the item.                                                     */
        /**************************************************************************/
        public override string Title
        {
            get
            {
                // The value read back is the caption shown on the group box, not base.Title.
                return groupBoxMetering.Text;
            }
            set
            {
                groupBoxMetering.Text = value;
                // Both are written, so the caption and the base title hold the same value after
                // every set.
                base.Title = value;
            }
        }

        /**************************************************************************/
        /* Updates the color of the item with the computer color.                 */
        /**************************************************************************/
        public override void UpdateComputerColor()
        {
            // Only the group box is recoloured here; this method leaves the meter controls inside
            // it untouched.
            groupBoxMetering.SetForeColor(computer.ComputerColor);
        }
    }
}
