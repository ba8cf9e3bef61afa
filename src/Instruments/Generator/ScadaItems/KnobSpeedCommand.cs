/*
 * A knob input bound to the generator's speed-command value. The constructor sets up the
 * container, the title and the knob style, refreshes the interface, then turns on a custom display
 * format. Connect binds it to the computer's OPC generator once the computer is set.
 */
using OpcUtil;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Generator.ScadaItems
{
    public class KnobSpeedCommand : ScadaInput
    {
        OpcInstGenerator opcGenerator;
        private IContainer components = null;

        /// <summary>
        /// customFormat and format are assigned after UpdateInterface has already run.
        /// </summary>
        public KnobSpeedCommand()
        {
            InitializeComponent();
            InitializeControls();
            UpdateInterface();
            customFormat = true;
            format = "0";
        }

        public override void Connect()
        {
            opcGenerator = computer.Connection.OpcApp.Generator;
            // Requires computer.Connection to exist when Connect is called.
            SetOpcBinding(opcGenerator.SpeedCommandKnob);
        }

        public override void InitializeControls()
        {
            Title = Strings.SpeedCommand;
            // Empty strings blank out the max, zero and min scale labels.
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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
