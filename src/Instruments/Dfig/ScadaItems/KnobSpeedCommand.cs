using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Dfig.ScadaItems
{
    /// <summary>
    /// Knob that sets the Dfig speed command. It is not bound to the server until Connect runs.
    /// </summary>
    public class KnobSpeedCommand : ScadaInput
    {
        // OPC Signals.
        OpcInstDfig opcDfig;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor of the knob.
        /// </summary>
        public KnobSpeedCommand()
        {
            // Must run first because it creates the components container that Dispose releases.
            InitializeComponent();
            InitializeControls();
            // Runs after InitializeControls, so the title and input type set there are already in
            // place when the interface is updated.
            UpdateInterface();
            // This is set only after UpdateInterface has run, so that call still sees the value
            // integerKnob had before.
            integerKnob = true;
        }

        /// <summary>
        /// Connects with the OPC server to exchange signals.
        /// </summary>
        public override void Connect()
        {
            // The cast throws InvalidCastException if the connection's OPC application is not a
            // DataApp. computer must be assigned before Connect is called.
            opcDfig = computer.Connection.OpcApp.Dfig;

            SetOpcBinding(opcDfig.SpeedCommandKnob);
        }

        /// <summary>
        /// Initializes controls.
        /// </summary>
        public override void InitializeControls()
        {
            // Instance variables:
            Title = ScadaApplication.Resources.Translation.Strings.SpeedCommand;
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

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
    }
}
