/*
 * Gathers the PWM rectifier with buck/boost chopper controls into one panel: a duty-cycle knob, a
 * start/stop switch and DC bus voltage and power meters inside a resizable group box. The
 * constructor creates the controls and then gives them translated titles. Connect later binds each
 * control to a node of the rectifier's OPC object. Title reads and writes the group box caption,
 * and UpdateComputerColor tints that caption with the computer's colour.
 */
using ScadaApplication.Resources.Translation;
using System.Windows.Forms;
using OpcUtil.LVDacEms;
using static LabVolt.LVDacEms.LVEmsCommon.LVEmsPwmRectifier;
using LabVolt.Settings;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
    public partial class FunctionPwmRectifierWithBuckBoost : ScadaItem
    {
        private OpcInstPwmRectifier opcPwmRectifier = null;

        public FunctionPwmRectifierWithBuckBoost()
        {
            // This call must come first, because InitializeControls sets titles on the controls
            // that InitializeComponent creates.
            InitializeComponent();

            InitializeControls();
        }

        public override void Connect()
        {
            opcPwmRectifier = computer.Connection.OpcApp.PwmRectifier;

            knobDutyCycle.SetOpcBinding(opcPwmRectifier.DutyCycleKnob);
            meterDcBusVoltage.SetOpcBinding(opcPwmRectifier.DcBusVoltageMeter);
            meterDcBusPower.SetOpcBinding(opcPwmRectifier.DcBusPowerMeter);
            switchStartStop.SetOpcBinding(opcPwmRectifier.StartStopToggle);
        }

        #region Initialization
        public override void InitializeControls()
        {
            function = LabVolt.LVDacEms.LVEmsCommon.LVEmsPwmRectifier.FunctionType.PwmRectifierWithBuckBoost;

            base.InitializeControls();

            // Uses the Q1 duty-cycle string, unlike the plain duty-cycle title of the standalone
            // knob.
            knobDutyCycle.Title = Strings.DutyCycleQ1;
            meterDcBusVoltage.Title = Strings.DCBusVoltage;
            meterDcBusPower.Title = Strings.DCBusPower;
            switchStartStop.Title = Strings.StartStop;
        }

        public override string Title
        {
            set
            {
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
