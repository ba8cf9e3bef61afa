/*
 * A drop-down that selects the synchroscope relay output setting: Automatic, High or Low. The
 * constructor fills the list with translated entries. Connect, called afterwards, ties the
 * selection to the RelayOutputComboBox item of the connection's OPC synchroscope object.
 */
namespace ScadaApplication.Instruments.Synchroscope.ScadaItems
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using OpcUtil.LVDacEms;
    using ScadaApplication.Resources.Translation;

    public class ComboBoxRelayOutput : ScadaApplication.Controls.ScadaComboBox
    {
        private OpcUtil.LVDacEms.OpcInstSynchroscope opcSynchroscope;
        private System.ComponentModel.IContainer components = null;

        #region Initialization

        public ComboBoxRelayOutput()
        {
            this.InitializeComponent();

            this.InitializeControls();
        }

        public override void Connect()
        {
            // Requires the computer and its connection to be set before this call.
            this.opcSynchroscope = this.computer.Connection.OpcApp.Synchroscope;

            this.SetOpcBinding(this.opcSynchroscope.RelayOutputComboBox);
        }

        public override void InitializeControls()
        {
            this.Title = ScadaApplication.Resources.Translation.Strings.RelayOutput;

            // Clearing first means a repeat call rebuilds the three entries instead of appending a
            // second set.
            this.ClearComboBox();
            // Entries are added in order, so Automatic, High and Low take positions 0, 1 and 2.
            // Reordering these lines changes which position each setting occupies.
            this.Add(ScadaApplication.Resources.Translation.Strings.Automatic);
            this.Add(ScadaApplication.Resources.Translation.Strings.High);
            this.Add(ScadaApplication.Resources.Translation.Strings.Low);
            // Sets the starting selection only after all three entries exist.
            this.InitializeIndex();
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
