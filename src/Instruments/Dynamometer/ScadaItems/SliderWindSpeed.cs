/*
 * Provides the wind-speed slider for the dynamometer: an input item that sets its title and slider
 * type while being built, then binds to the dynamometer's WindSpeedSlider node when Connect is
 * called. The constructor sets the title, labels and input type before UpdateInterface runs.
 * Connect needs computer.Connection to be available, so it runs after construction.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using LabVolt.Windows.Forms;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    public class SliderWindSpeed : ScadaInput
    {
        /// <summary>
        /// Filled in by Connect and null until then.
        /// </summary>
        OpcInstDynamometer opcDynamometer;

        private System.ComponentModel.IContainer components = null;

        public SliderWindSpeed()
        {
            InitializeComponent();
            InitializeControls();
            UpdateInterface();
        }

        public override void Connect()
        {
            opcDynamometer = computer.Connection.OpcApp.Dynamometer;

            SetOpcBinding(opcDynamometer.WindSpeedSlider);
        }

        public override void InitializeControls()
        {
            Title = Strings.WindSpeed;
            // Empty max, zero and min strings leave the slider's scale labels blank.
            MaxText = "";
            ZeroText = "";
            MinText = "";
            InputType = InputTypeEnum.Slider;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only when disposing is true, not on the finalizer
            // path.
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
