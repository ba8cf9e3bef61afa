using System.Windows.Forms;
using ScadaAppResources = ScadaApplication.Resources;
using ScadaAppTranslation = ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Generator.ScadaItems
{
    /// <summary>
    /// Relay output combo-box graphical control.
    /// </summary>
    public class ComboBoxRelayOutput : Controls.ScadaComboBox
    {
        #region Properties

        /// <summary>
        /// Stays null until Connect runs. Nothing else in this class assigns it.
        /// </summary>
        private OpcUtil.LVDacEms.OpcInstGenerator opcGenerator;

        #endregion

        #region Constructor

        /// <summary>
        /// ComboBoxRelayOutput constructor
        /// </summary>
        public ComboBoxRelayOutput()
        {
            InitializeComponent();
            InitializeControls();
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Connect the control to OPC server variables
        /// </summary>
        public override void Connect()
        {
            // Computer and its connection must be set before this call. If OpcApp is not a
            // DataApp, or Generator is not an OpcInstGenerator, the cast throws
            // InvalidCastException.
            opcGenerator = (OpcUtil.LVDacEms.OpcInstGenerator)computer.Connection.OpcApp.Generator;

            SetOpcBinding(opcGenerator.RelayOutputComboBox);
        }

        /// <summary>
        /// Initialize the controls
        /// </summary>
        public override void InitializeControls()
        {
            Title = ScadaAppTranslation.Strings.RelayOutput;
            // Clearing first means a repeated call does not add the three entries a second time.
            ClearComboBox();

            // Entries take positions 0, 1 and 2 in this order. Reordering them changes which label
            // sits at each index.
            Add(ScadaAppTranslation.Strings.Automatic);
            Add(ScadaAppTranslation.Strings.High);
            Add(ScadaAppTranslation.Strings.Low);

            // Runs only after the entries exist, so the index is set against the full list.
            InitializeIndex();
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The base class handles everything
            // else.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
