/*
 * An input control bound to the generator's voltage-droop value. The constructor sets up the
 * container and translated title, then refreshes the interface. Connect binds it to the computer's
 * OPC generator.
 */
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Generator.ScadaItems
{
    public class KnobVoltageDroop : ScadaInput
    {
        OpcInstGenerator opcGenerator;
        private IContainer components = null;

        public KnobVoltageDroop()
        {
            // The title is set before UpdateInterface redraws the control.
            InitializeComponent();
            InitializeControls();
            UpdateInterface();
        }

        public override void Connect()
        {
            // computer must be set before this call.
            opcGenerator = computer.Connection.OpcApp.Generator;
            SetOpcBinding(opcGenerator.VoltageDroopKnob);
        }

        /// <summary>
        /// Only Title is set here, so the scale labels and input type keep whatever values
        /// ScadaInput gives them.
        /// </summary>
        public override void InitializeControls()
        {
            Title = Strings.VoltageDroop;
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
