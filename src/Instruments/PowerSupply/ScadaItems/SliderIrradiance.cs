/*
 * Provides an irradiance slider input for the power supply. The constructor sets it up as a slider
 * titled with the translated Irradiance text, with its max, zero and min texts left empty. Connect
 * later gets the power supply object from the computer's OPC connection and binds the slider to
 * that object's IrradianceSlider value.
 */
using System.Windows.Forms;
using ScadaApplication.Controls;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    public class SliderIrradiance : ScadaInput
    {
        /// <summary>
        /// This field holds the power supply object. It is set only in Connect.
        /// </summary>
        OpcUtil.LVDacEms.OpcInstPowerSupply opcPowerSupply;
        private System.ComponentModel.IContainer components;

        public SliderIrradiance()
        {


            // The container is created first. InitializeControls then assigns the title, texts and
            // input type, and UpdateInterface runs last, after those values are set.
            InitializeComponent();
            InitializeControls();
            UpdateInterface();

        }

        public override void Connect()
        {
            // This cast throws InvalidCastException if the connection's PowerSupply object is not
            // an OpcInstPowerSupply.
            opcPowerSupply = (OpcUtil.LVDacEms.OpcInstPowerSupply)computer.Connection.OpcApp.PowerSupply;

            // The stored object is cast again, to DataInstPowerSupply, to reach IrradianceSlider.
            // That cast also throws if the object is not of that type.
            SetOpcBinding(((OpcUtil.LVDacEms.DataInstPowerSupply)opcPowerSupply).IrradianceSlider);

        }

        public override void InitializeControls()
        {
            Title = Resources.Translation.Strings.Irradiance;
            MaxText = "";
            ZeroText = "";
            MinText = "";
            InputType = InputTypeEnum.Slider;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the container created in InitializeComponent is disposed here, and only on an
            // explicit dispose. The base Dispose runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
