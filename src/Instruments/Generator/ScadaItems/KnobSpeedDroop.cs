/*
 * A knob input bound to the generator's speed-droop value. The constructor prepares the container,
 * applies the translated title, blank scale labels and knob style, then refreshes the interface.
 * Connect binds it to the computer's OPC generator.
 */
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Generator.ScadaItems
{
    public class KnobSpeedDroop : ScadaInput
    {
        OpcInstGenerator opcGenerator;
        private IContainer components = null;

        /// <summary>
        /// UpdateInterface runs last, so it sees the title and input type set by
        /// InitializeControls.
        /// </summary>
        public KnobSpeedDroop()
        {
            InitializeComponent();
            InitializeControls();
            UpdateInterface();
        }

        public override void Connect()
        {
            // computer must be assigned before Connect runs.
            opcGenerator = computer.Connection.OpcApp.Generator;
            SetOpcBinding(opcGenerator.SpeedDroopKnob);
        }

        public override void InitializeControls()
        {
            Title = Strings.SpeedDroop;
            // Clears the three scale labels so that only the knob shows.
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
