/*
 * Knob input tied to the amplitude of one of two analog outputs. Each constructor creates the
 * designer container, sets the title and knob type, then refreshes the display. Connect later
 * looks up that output's OPC object by index and binds the knob to its amplitude value. Clone
 * makes a new, unbound knob for the same output.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using ScadaApplication.Resources.Translation;
using OpcUtil;
using OpcUtil.LVDacEms;

namespace ScadaApplication.Instruments.AnalogOutput.ScadaItems
{
    public class KnobAmplitude : ScadaApplication.Controls.ScadaInput
    {
        private OpcInstAnalogOutput opcAnalogOutput;
        private IContainer components;

        public KnobAmplitude()
        {
            InitializeComponent();
            InitializeControls();
            UpdateInterface();
        }

        /// <summary>
        /// Like the parameterless constructor, this one calls UpdateInterface, and Clone builds
        /// its copy through it.
        /// </summary>
        public KnobAmplitude(AoIndex aoIndex)
        {
            this.index = (int)aoIndex;
            InitializeComponent();
            InitializeControls();
            UpdateInterface();
        }

        #region Class Methods

        public override void Connect()
        {
            // Index 0 selects the first output and any other value the second; this reads
            // computer's connection, so computer must be set first.
            if (index == 0)
                opcAnalogOutput = computer.Connection.OpcApp.AnalogOutput1;
            else
                opcAnalogOutput = computer.Connection.OpcApp.AnalogOutput2;

            this.SetOpcBinding(opcAnalogOutput.Amplitude);
        }

        public override void InitializeControls()
        {
            Title = Strings.Amplitude;
            MaxText = "";
            ZeroText = "";
            MinText = "";
            InputType = InputTypeEnum.Knob;
        }

        public override ScadaItem Clone()
        {
            KnobAmplitude knob = new KnobAmplitude((AoIndex)index);
            // E.g. a clean title of Amplitude on Ao0 gives Amplitude (Ao0); the copy has no
            // binding until its own Connect runs.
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
