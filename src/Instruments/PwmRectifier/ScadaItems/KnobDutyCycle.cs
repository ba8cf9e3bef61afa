/*
 * Standalone duty-cycle knob for the PWM rectifier. Connect binds it to the same OPC node as the
 * knob inside the buck/boost panel.
 */
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using System.Windows.Forms;
using OpcUtil.LVDacEms;
using static LabVolt.LVDacEms.LVEmsCommon.LVEmsPwmRectifier;
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil;

namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
    public partial class KnobDutyCycle : ScadaInput
    {
        private OpcInstPwmRectifier opcPwmRectifier = null;

        #region Initialization
        public KnobDutyCycle()
        {
            InitializeComponent();
            InitializeControls();
            // Runs after InitializeControls, so the interface is updated with the knob input type
            // and the blank scale texts already set.
            UpdateInterface();
        }

        public override void Connect()
        {
            opcPwmRectifier = computer.Connection.OpcApp.PwmRectifier;
            SetOpcBinding(opcPwmRectifier.DutyCycleKnob);
        }

        public override void InitializeControls()
        {
            Title = Strings.DutyCycle;
            // Blank strings leave the maximum, zero and minimum marks without any label.
            MaxText = "";
            ZeroText = "";
            MinText = "";

            InputType = ScadaApplication.Controls.ScadaInput.InputTypeEnum.Knob;
        }
        #endregion
    }
}
