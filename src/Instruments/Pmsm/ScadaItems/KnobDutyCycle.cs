using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Pmsm.ScadaItems
{
    /// <summary>
    /// Scada input item containing the PMSM's duty cycle knob.
    /// </summary>
    public class KnobDutyCycle : ScadaInput
    {
        // Declare OPC items
        private OpcInstPmsm opcPmsm;

        // Designer components
        private IContainer components;

        /// <summary>
        /// Default knob constructor.
        /// </summary>
        public KnobDutyCycle()
        {
            // The interface is refreshed after the title and knob input type are set.
            InitializeComponent();
            InitializeControls();
            UpdateInterface();
            // The duty cycle is handled as a whole-number knob; this is assigned after
            // UpdateInterface has run.
            integerKnob = true;
        }

        /// <summary>
        /// Connection to OPC server.
        /// </summary>
        public override void Connect()
        {
            // This throws unless computer is set and OpcApp is a DataApp. It is the same
            // DutyCycleKnob item the BLDC panel binds.
            opcPmsm = computer.Connection.OpcApp.Pmsm;
            SetOpcBinding(opcPmsm.DutyCycleKnob);
        }

        /// <summary>
        /// Initialize controls.
        /// </summary>
        public override void InitializeControls()
        {
            // The scale labels are blanked, and InputType selects the knob form of this input.
            Title = Strings.DutyCycle;
            MaxText = "";
            ZeroText = "";
            MinText = "";
            InputType = InputTypeEnum.Knob;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container from InitializeComponent is disposed only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the designer components.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
