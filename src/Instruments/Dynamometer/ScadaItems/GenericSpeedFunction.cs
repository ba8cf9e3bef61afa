/*
 * Groups a speed knob, a start/stop switch, an overheat LED and speed, torque, power, energy and
 * temperature meters in one box for the dynamometer. The constructor builds the controls and then
 * gives them translated titles. Connect later binds each control to its item on the dynamometer
 * OPC object of the assigned computer. The Title property and UpdateComputerColor both act on the
 * box that holds the controls.
 */
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    public partial class GenericSpeedFunction : ScadaItem
    {
        private OpcUtil.LVDacEms.OpcInstDynamometer opcDynamometer;

        public GenericSpeedFunction()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because it writes to controls created
            // there. The translated titles replace the literal ones the designer set.
            InitializeControls();
        }

        public override void Connect()
        {
            // Connect reads computer here, so a computer must be assigned before it is called.
            opcDynamometer = computer.Connection.OpcApp.Dynamometer;
            knobSpeed.SetOpcBinding(opcDynamometer.SpeedKnob);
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
            knobSpeed.Title = Strings.Speed;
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
                // The box caption holds the title, so until a title is set this returns the
                // designer text "groupBox1".
                return groupBoxSpeed.Text;
            }
            set
            {
                groupBoxSpeed.Text = value;
                base.Title = value;
            }
        }

        public override void UpdateComputerColor()
        {
            // Only the box's text color follows the computer's color.
            groupBoxSpeed.SetForeColor(computer.ComputerColor);
        }
    }
}
