/*
 * Shows the PWM rectifier's three-phase grid-tied solar inverter function as one group box holding
 * a reactive-power knob, a start/stop switch, six meters and an MPPT LED. The constructor lays out
 * these controls, then tags the function type and sets translated titles. Connect later binds each
 * control to its own variable of the PWM rectifier OPC instance.
 */
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
    public partial class FunctionThreePhaseGridTiedSolarInverter : ScadaItem
    {
        public FunctionThreePhaseGridTiedSolarInverter()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the translated titles replace the ones the
            // designer set on each control.
            InitializeControls();
        }

        private OpcUtil.LVDacEms.OpcInstPwmRectifier opcPwmRectifier;

        /// <summary>
        /// Reads computer.Connection, so the computer must be assigned before this is called, or
        /// the dereference fails.
        /// </summary>
        public override void Connect()
        {
            //--- Opc variables ---
            opcPwmRectifier = computer.Connection.OpcApp.PwmRectifier;
            // Uses the same reactive-power command variable as the standalone KnobReactivePower
            // item.
            knobReactivePower.SetOpcBinding(opcPwmRectifier.ReactivePowerCommandKnob);
            meterDcBusVoltage.SetOpcBinding(opcPwmRectifier.DcBusVoltageMeter);
            meterInputVoltage.SetOpcBinding(opcPwmRectifier.InputVoltageMeter);
            meterInputCurrent.SetOpcBinding(opcPwmRectifier.InputCurrentMeter);
            meterInputPower.SetOpcBinding(opcPwmRectifier.InputPowerMeter);
            meterActivePower.SetOpcBinding(opcPwmRectifier.ActivePowerMeter);
            meterReactivePower.SetOpcBinding(opcPwmRectifier.ReactivePowerMeter);
            ledMPPT.SetOpcBinding(opcPwmRectifier.MPPTLed);
            switchStartStop.SetOpcBinding(opcPwmRectifier.StartStopToggle);
        }


        public override void InitializeControls()
        {
            function = LabVolt.LVDacEms.LVEmsCommon.LVEmsPwmRectifier.FunctionType.ThreePhaseGridTiedSolarInverter;
            base.InitializeControls();

            //---------------------- Text -----------------------
            knobReactivePower.Title = Strings.ReactivePower;
            meterDcBusVoltage.Title = Strings.DCBusVoltage;
            meterInputVoltage.Title = Strings.InputVoltage;
            meterInputCurrent.Title = Strings.InputCurrent;
            meterInputPower.Title = Strings.InputPower;
            meterActivePower.Title = Strings.ActivePower;
            meterReactivePower.Title = Strings.ReactivePower;
            ledMPPT.Title = Strings.MpptSearching;
            switchStartStop.Title = Strings.StartStop;
        }


        public override string Title
        {
            get { return this.groupBoxPwmRectifier.Text; }
            // Writes both the group box caption and the base title, so the getter's value matches
            // whatever the base holds.
            set { this.groupBoxPwmRectifier.Text = value; base.Title = value; }
        }

        public override void UpdateComputerColor()
        {
            // Colors the group box foreground with the owning computer's color.
            this.groupBoxPwmRectifier.SetForeColor(computer.ComputerColor);
        }
    }
}
