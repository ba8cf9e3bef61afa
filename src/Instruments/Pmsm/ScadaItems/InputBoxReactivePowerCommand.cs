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
    /// Scada input item containing the PMSM 's reactive power command input box.
    /// </summary>
    public class InputBoxReactivePowerCommand : ScadaInput
    {
        // Declare OPC items
        private OpcInstPmsm opcPmsm;

        // Designer components
        private IContainer components;

        /// <summary>
        /// Default reactive power command constructor.
        /// </summary>
        public InputBoxReactivePowerCommand()
        {
            // The order is: create components, set the translated title, then refresh the
            // interface with that title in place.
            InitializeComponent();
            InitializeControls();
            UpdateInterface();
        }

        /// <summary>
        /// Connection to OPC server.
        /// </summary>
        public override void Connect()
        {
            // This needs a set computer and a DataApp connection, or it throws. The input box
            // binds itself instead of a child control.
            opcPmsm = computer.Connection.OpcApp.Pmsm;
            SetOpcBinding(opcPmsm.ReactivePowerCommandInputBox);
        }

        /// <summary>
        /// Initialize controls.
        /// </summary>
        public override void InitializeControls()
        {
            // The title comes from the translation resources, so it follows the UI language.
            Title = Strings.ReactivePowerCommand;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components created in InitializeComponent are released here, only on explicit
            // disposal.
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
