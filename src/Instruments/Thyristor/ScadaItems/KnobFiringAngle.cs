using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Thyristor.ScadaItems
{
    public class KnobFiringAngle : ScadaInput
    {
        OpcInstThyristor opcThyristor;

        public KnobFiringAngle()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            // UpdateInterface runs after InitializeControls so it works with the title, labels and
            // input type set there.
            InitializeControls();
            UpdateInterface();
        }

        public override void Connect()
        {
            // computer must be assigned before Connect is called. The cast throws if the
            // connection's OPC application is not a DataApp.
            opcThyristor = computer.Connection.OpcApp.Thyristor;
            // The AC power and bridge panels bind their knobs to this same FiringAngleKnob item.
            SetOpcBinding(opcThyristor.FiringAngleKnob);
        }

        public override void InitializeControls()
        {
            Title = Strings.FiringAngle;
            MaxText = "";
            ZeroText = "";
            MinText = "";
            // Shows this input as a knob, not another input style.
            InputType = InputTypeEnum.Knob;
        }

        #region " Dispose "
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region " Windows Form Designer generated code "

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Window Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
