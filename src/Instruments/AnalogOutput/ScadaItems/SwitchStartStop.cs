/*
 * Switch tied to the started state of one of two analog outputs. Unlike the knobs, its
 * constructors set only the container and the translated title, and do not call UpdateInterface.
 * Connect binds the switch to the chosen output's started value, and Clone makes an unbound copy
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
    public class SwitchStartStop : ScadaApplication.Controls.ScadaSwitch
    {
        private OpcInstAnalogOutput opcAnalogOutput;
        private IContainer components;

        public SwitchStartStop()
        {
            InitializeComponent();
            InitializeControls();
        }

        public SwitchStartStop(AoIndex aoIndex)
        {
            this.index = (int)aoIndex;
            InitializeComponent();
            InitializeControls();
        }

        #region Class Methods

        public override void Connect()
        {
            // Index 0 selects the first output and any other value the second; computer must be
            // set before this runs.
            if (index == 0)
                opcAnalogOutput = computer.Connection.OpcApp.AnalogOutput1;
            else
                opcAnalogOutput = computer.Connection.OpcApp.AnalogOutput2;

            this.SetOpcBinding(opcAnalogOutput.Started);
        }

        public override void InitializeControls()
        {
            Title = Strings.StartStop;
        }

        public override ScadaItem Clone()
        {
            // On Ao0 the copy's title is the clean title followed by (Ao0); it has no binding
            // until its own Connect runs.
            SwitchStartStop knob = new SwitchStartStop((AoIndex)index);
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
