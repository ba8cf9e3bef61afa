/*
 * Holds a torque knob, a start/stop switch, an overheat LED and speed, torque, power, energy and
 * temperature meters in one box for the dynamometer. It matches the speed panel except that the
 * knob binds to the TorqueKnob item. The constructor creates the controls and then sets translated
 * titles. Connect binds every control to the dynamometer OPC object of the assigned computer.
 */
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    public partial class GenericTorqueFunction : ScadaItem
    {
        private OpcUtil.LVDacEms.OpcInstDynamometer opcDynamometer;

        public GenericTorqueFunction()
        {
            InitializeComponent();
            // InitializeComponent has to run first so that the controls titled here already exist.
            InitializeControls();
        }

        public override void Connect()
        {
            // Connect reads computer here, so a computer must be assigned before it is called.
            opcDynamometer = computer.Connection.OpcApp.Dynamometer;
            // This is the one binding that differs from the speed panel, which binds its knob to
            // SpeedKnob.
            knobTorque.SetOpcBinding(opcDynamometer.TorqueKnob);
            meterSpeed.SetOpcBinding(opcDynamometer.SpeedMeter);
            meterTorque.SetOpcBinding(opcDynamometer.TorqueMeter);
            meterPower.SetOpcBinding(opcDynamometer.PowerMeter);
            meterEnergy.SetOpcBinding(opcDynamometer.EnergyMeter);
            meterTemperature.SetOpcBinding(opcDynamometer.TemperatureMeter);
            ledOverheat.SetOpcBinding(opcDynamometer.OverheatLed);
            switchStartStop.SetOpcBinding(opcDynamometer.StartStopSwitch);
        }

        public override void InitializeControls()
        {
            base.InitializeControls();
            knobTorque.Title = Strings.Torque;
            meterSpeed.Title = Strings.Speed;
            meterTorque.Title = Strings.Torque;
            meterPower.Title = Strings.Power;
            meterEnergy.Title = Strings.Energy;
            meterTemperature.Title = Strings.Temperature;
            ledOverheat.Title = Strings.Overheat;
            switchStartStop.Title = Strings.StartStop;
        }

        public override string Title
        {
            get
            {
                // The caption is the stored title, so before any set it reads "groupBox1" from the
                // designer.
                return groupBoxTorque.Text;
            }
            set
            {
                groupBoxTorque.Text = value;
                base.Title = value;
            }
        }

        public override void UpdateComputerColor()
        {
            groupBoxTorque.SetForeColor(computer.ComputerColor);
        }
    }
}
