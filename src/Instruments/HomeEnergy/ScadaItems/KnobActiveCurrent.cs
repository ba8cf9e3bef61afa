/*
 * Provides a knob input control for the home energy instrument's active current. The constructor
 * creates the designer container, sets the translated title and knob input type, and then
 * refreshes the interface. Connect binds the control to the active current knob item of the home
 * energy OPC object, and it dereferences computer.Connection, so that must be set before it runs.
 */
using OpcUtil;
using OpcUtil.LVDacEms;
using ScadaApplication.Resources.Translation;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.HomeEnergy.ScadaItems
{
    public class KnobActiveCurrent : ScadaApplication.Controls.ScadaInput
    {
        private OpcInstHomeEnergy opcHomeEnergy;
        private System.ComponentModel.IContainer components = null;

        public KnobActiveCurrent()
        {
            // The designer container must exist before the rest of setup runs.
            InitializeComponent();

            InitializeControls();
            // The refresh runs after InitializeControls, so the title and input type set there are
            // already in place.
            UpdateInterface();
        }

        /// <summary>
        /// Connect the controls to the OPC items
        /// </summary>
        public override void Connect()
        {
            opcHomeEnergy = computer.Connection.OpcApp.HomeEnergy;
            SetOpcBinding(opcHomeEnergy.ActiveCurrentKnob);
        }

        /// <summary>
        /// Initialize the controls
        /// </summary>
        public override void InitializeControls()
        {
            Title = Strings.ActiveCurrent;
            // All three scale captions are reset to empty strings each time the controls are
            // initialized.
            MaxText = "";
            ZeroText = "";
            MinText = "";

            InputType = InputTypeEnum.Knob;
        }

        /// <summary>
        /// Designer code
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose; when disposing is false, only
            // the base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
