using ScadaApplication.Controls;
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Chopper.ScadaItems
{
    /// <summary>
    /// Standalone knob for the switching frequency. It binds the same SwitchingFreqKnob signal as
    /// the knob in the boost chopper panel.
    /// </summary>
    public class KnobSwitchingFreq : ScadaInput
    {
        // OPC Bindings
        OpcInstChopperCtrl opcChopperCtrl;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor of the gauge widget.
        /// </summary>
        public KnobSwitchingFreq()
        {
            // Creates the components container before the title and input type are assigned.
            InitializeComponent();
            InitializeControls();
            UpdateInterface();
            // This is set after UpdateInterface, so that call still sees the earlier value of
            // integerKnob.
            integerKnob = true;
        }

        /// <summary>
        /// Initializes signals by binding to the OPC server and 
        /// adding all signals to the signal list.
        /// </summary>
        public override void Connect()
        {
            // The cast throws InvalidCastException unless the OPC application is a DataApp.
            // computer must be assigned first.
            opcChopperCtrl = computer.Connection.OpcApp.ChopperCtrl;

            SetOpcBinding(opcChopperCtrl.SwitchingFreqKnob);
        }

        /// <summary>
        /// Initializes the control containing control constants.
        /// </summary>
        public override void InitializeControls()
        {
            Title = ScadaApplication.Resources.Translation.Strings.SwitchingFreq;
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
