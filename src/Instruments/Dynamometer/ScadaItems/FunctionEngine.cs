/*
 * Engine panel for the dynamometer: a fuel rack slider, a start/stop switch, and speed, torque,
 * power and energy meters inside one group box. The constructor builds the designer layout and
 * then replaces the designer titles and texts with translated strings. Connect reads the
 * dynamometer OPC object from the assigned computer's connection and binds each control to its own
 * item. So a computer with a connection must be set before Connect is called. The group box
 * caption serves as the item title.
 */
using OpcUtil.LVDacEms;
using LabVolt.LVDacEms.LVEmsCommon;
using static LabVolt.LVDacEms.LVEmsCommon.LVEms8960;
using LabVolt.Settings;
using ScadaApplication.Resources.Translation;

using ScadaApplication.Controls;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    public partial class FunctionEngine : ScadaItem
    {
        /// <summary>
        /// Holds the dynamometer OPC object; it is null until Connect runs.
        /// </summary>
        OpcInstDynamometer opcDynamometer;

        public FunctionEngine()
		{
			InitializeComponent();
            // Must follow InitializeComponent, because it writes to controls that the designer
            // code creates.
            InitializeControls();
        }
        public override void Connect()
        {
            // Needs computer and its connection to be set; otherwise this dereference fails.
            opcDynamometer = computer.Connection.OpcApp.Dynamometer;

            // Each control gets a different item of the same dynamometer OPC object, so the panel
            // shows one consistent engine.
            sliderFuelRackPosition.SetOpcBinding(opcDynamometer.FuelRackPositionSlider);
            meterSpeed.SetOpcBinding(opcDynamometer.SpeedMeter);
            meterTorque.SetOpcBinding(opcDynamometer.TorqueMeter);
            meterPower.SetOpcBinding(opcDynamometer.PowerMeter);
            meterEnergy.SetOpcBinding(opcDynamometer.EnergyMeter);
            switchStartStop.SetOpcBinding(opcDynamometer.StartStopSwitch);
        }

        public override void InitializeControls()
        {
            // Assigned before base.InitializeControls, so the base code already sees the engine
            // load type if it reads this field.
            function = LoadType.Engine;
            base.InitializeControls();

            sliderFuelRackPosition.Title = Strings.FuelRackPosition;
            // Clears the designer placeholder texts, so the slider shows no max, zero or min
            // labels.
            sliderFuelRackPosition.MaxText = "";
            sliderFuelRackPosition.ZeroText = "";
            sliderFuelRackPosition.MinText = "";
            sliderFuelRackPosition.ZeroReturn = false;

            meterSpeed.Title = Strings.Speed;
            meterTorque.Title = Strings.Torque;
            meterPower.Title = Strings.Power;
            meterEnergy.Title = Strings.Energy;
            switchStartStop.Title = Strings.StartStop;
        }

        public override string Title
        {
            get
            {
                // Reads the group box caption, which holds the designer default until a title is
                // assigned.
                return groupBoxEngine.Text;
            }
            set
            {
                groupBoxEngine.Text = value;
                // The base class also receives the title, so both places hold the same value.
                base.Title = value;
            }
        }

        public override void UpdateComputerColor()
        {            
            // Only the group box is recolored here.
            groupBoxEngine.SetForeColor(computer.ComputerColor);
        }
    }
}
