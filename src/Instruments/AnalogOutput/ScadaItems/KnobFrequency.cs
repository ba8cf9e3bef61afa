/*
 * Knob input tied to the frequency of one of two analog outputs. Constructors build the designer
 * container, set the translated title and knob type, then refresh the display. Connect binds the
 * knob to the frequency value of the output its index picks. Clone builds a new knob for the same
 * output, with a title naming that output.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using ScadaApplication.Resources.Translation;
using OpcUtil;
using OpcUtil.LVDacEms;

namespace ScadaApplication.Instruments.AnalogOutput.ScadaItems
{
    public class KnobFrequency : ScadaApplication.Controls.ScadaInput
    {
        private OpcInstAnalogOutput opcAnalogOutput;
        private IContainer components;

        public KnobFrequency()
        {
            InitializeComponent();
            InitializeControls();
            UpdateInterface();
        }

        /// <summary>
        /// Like the parameterless constructor, this one calls UpdateInterface. Clone
        /// builds its copy through this constructor.
        /// </summary>
        public KnobFrequency(AoIndex aoIndex)
        {
            this.index = (int)aoIndex;
            InitializeComponent();
            InitializeControls();
            UpdateInterface();
        }

        #region Class Methods

        public override void Connect()
        {
            // Index 0 maps to the first output and every other value to the second; computer and
            // its connection must exist before this is called.
            if (index == 0)
                opcAnalogOutput = computer.Connection.OpcApp.AnalogOutput1;
            else
                opcAnalogOutput = computer.Connection.OpcApp.AnalogOutput2;

            this.SetOpcBinding(opcAnalogOutput.Frequency);
        }

        public override void InitializeControls()
        {
            Title = Strings.Frequency;
            MaxText = "";
            ZeroText = "";
            MinText = "";
            InputType = InputTypeEnum.Knob;
        }

        public override ScadaItem Clone()
        {
            KnobFrequency knob = new KnobFrequency((AoIndex)index);
            // E.g. a clean title of Frequency on Ao0 yields Frequency (Ao0); the copy gets no OPC
            // binding here, so Connect must run on it too.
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
