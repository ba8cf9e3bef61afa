/*
 * Groups the three-phase PWM rectifier controls into one panel: active and reactive current knobs,
 * a start/stop switch and a DC bus voltage meter inside a resizable group box. Construction
 * creates the controls and replaces their designer captions with translated titles. Connect can
 * only run once the panel has a computer, because it takes the rectifier's OPC object from that
 * computer's connection and binds each control to its node.
 */
using ScadaApplication.Resources.Translation;
using System.Windows.Forms;
using static LabVolt.LVDacEms.LVEmsCommon.LVEmsPwmRectifier;
using LabVolt.Settings;
using OpcUtil.LVDacEms;
using LabVolt.LVDacEms.LVEmsCommon;
using ScadaApplication.Controls;

namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
    public partial class FunctionThreePhasePwmRectifier : ScadaItem
    {
        private OpcInstPwmRectifier opcPwmRectifier = null;

        public FunctionThreePhasePwmRectifier() 
        {
            InitializeComponent();

            InitializeControls();
        }

        public override void Connect()
        {
            opcPwmRectifier = computer.Connection.OpcApp.PwmRectifier;

            knobActiveCurrent.SetOpcBinding(opcPwmRectifier.ActiveCurrentKnob);
            knobReactiveCurrent.SetOpcBinding(opcPwmRectifier.ReactiveCurrentKnob);
            meterDcBusVoltage.SetOpcBinding(opcPwmRectifier.DcBusVoltageMeter);
            switchStartStop.SetOpcBinding(opcPwmRectifier.StartStopToggle);
        }

        #region Initialization
        public override void InitializeControls()
        {
            // The type is set before the base call, so the base initialization runs with this
            // panel's function type already assigned.
            function = LabVolt.LVDacEms.LVEmsCommon.LVEmsPwmRectifier.FunctionType.ThreePhasePwmRectifier;

            base.InitializeControls();

            knobActiveCurrent.Title = Strings.ActiveCurrent;
            knobReactiveCurrent.Title = Strings.ReactiveCurrent;
            meterDcBusVoltage.Title = Strings.DCBusVoltage;
            switchStartStop.Title = Strings.StartStop;
        }

        public override string Title
        {
            set
            {
                // The caption and the base copy are kept in step, and the getter returns the
                // caption.
                groupBoxPwmRectifier.Text = value;
                base.Title = value;
            }
            get
            {
                return groupBoxPwmRectifier.Text;
            }
        }

        public override void UpdateComputerColor()
        {
            groupBoxPwmRectifier.SetForeColor(computer.ComputerColor);
        }
        #endregion
    }
}
