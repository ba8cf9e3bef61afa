/*
 * A standalone knob input for the STATCOM AC bus line voltage command. The constructor prepares
 * the control and its text, then refreshes the display. Connect later binds the knob to the
 * AcBusLineVoltageKnob item of the computer's OPC Statcom object.
 */
namespace ScadaApplication.Instruments.Statcom.ScadaItems
{
    using OpcUtil.LVDacEms;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class KnobAcBusLineVoltage : ScadaApplication.Controls.ScadaInput
    {
        private OpcUtil.LVDacEms.OpcInstStatcom opcStatcom;
        private IContainer components = null;

        #region Initialization

        public KnobAcBusLineVoltage()
        {
            this.InitializeComponent();

            this.InitializeControls();

            // Refreshes the display after InitializeControls, so the title, the blank scale labels
            // and the knob input type all show from the start.
            this.UpdateInterface();
        }

        public override void Connect()
        {
            // Needs the computer and its connection to be assigned before this call.
            this.opcStatcom = this.computer.Connection.OpcApp.Statcom;

            this.SetOpcBinding(this.opcStatcom.AcBusLineVoltageKnob);
        }

        public override void InitializeControls()
        {
            this.Title = ScadaApplication.Resources.Translation.Strings.AcBusLineVoltage;
            // Empty strings leave the maximum, zero and minimum scale markings blank.
            this.MaxText = "";
            this.ZeroText = "";
            this.MinText = "";
            this.InputType = ScadaApplication.Controls.ScadaInput.InputTypeEnum.Knob;
        }

        #endregion

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
        #endregion
    }
}
