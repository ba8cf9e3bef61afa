/*
 * Knob input for the thyristor's asynchronous on-time. The constructor sets the localized title,
 * clears the three scale texts and refreshes the ScadaInput interface. Entering Start mode runs
 * Connect, which takes the thyristor from the computer's connection and binds the knob to its
 * asynchronous on-time value.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;


namespace ScadaApplication.Instruments.Thyristor.ScadaItems
{
    public class KnobOnTimeAsync : ScadaInput
    {
        private OpcInstThyristor opcThyristor;
        private IContainer components;

        public KnobOnTimeAsync()
        {
            InitializeComponent();
            
            InitializeControls();

            UpdateInterface();
        }

        /// <summary>
        /// Reads computer, so Initialize must assign it before Mode is set to Start.
        /// </summary>
        public override void Connect()
        {
            // Get thyristor instance
            opcThyristor = computer.Connection.OpcApp.Thyristor;

            // Binding
            SetOpcBinding(opcThyristor.OnTimeAsyncKnob);
        }

        public override void InitializeControls()
        {
            Title = Strings.OnTimeAsync;
            MaxText = "";
            ZeroText = "";
            MinText = "";
            InputType = InputTypeEnum.Knob;
        }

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

    }
}
