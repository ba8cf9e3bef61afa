/*
 * Knob input tied to the command value of one of two analog outputs, titled with the translated
 * Value string. Constructors set up the designer container, title and knob type, then refresh the
 * display. Connect binds the knob to the chosen output's command, and Clone builds an unbound copy
 * for the same output.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using ScadaApplication.Resources.Translation;
using OpcUtil;
using OpcUtil.LVDacEms;

namespace ScadaApplication.Instruments.AnalogOutput.ScadaItems
{
    public class KnobCommand : ScadaApplication.Controls.ScadaInput
    {
        private OpcInstAnalogOutput opcAnalogOutput;
        private IContainer components;

        public KnobCommand()
        {
            InitializeComponent();
            InitializeControls();
            UpdateInterface();
        }

        public KnobCommand(AoIndex aoIndex)
        {
            this.index = (int)aoIndex;
            InitializeComponent();
            InitializeControls();
            UpdateInterface();
        }

        #region Class Methods

        public override void Connect()
        {
            // Index 0 picks the first output and any other value the second; computer must be set
            // before this runs.
            if (index == 0)
                opcAnalogOutput = computer.Connection.OpcApp.AnalogOutput1;
            else
                opcAnalogOutput = computer.Connection.OpcApp.AnalogOutput2;

            this.SetOpcBinding(opcAnalogOutput.Command);
        }

        public override void InitializeControls()
        {
            Title = Strings.Value;
            MaxText = "";
            ZeroText = "";
            MinText = "";
            InputType = InputTypeEnum.Knob;
        }

        public override ScadaItem Clone()
        {
            KnobCommand knob = new KnobCommand((AoIndex)index);
            // E.g. a clean title of Value on Ao0 becomes Value (Ao0); the copy stays unbound until
            // Connect is called on it.
            knob.Title = this.GetCleanTitle() + " (" + ((AoIndex)index).ToString() + ")";

            return knob;
        }
        #endregion

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
        #endregion
    }
}
