/*
 * Panel for the dynamometer's hydraulic turbine load. The constructor builds the designer layout
 * and then applies translated captions. Connect later binds every control to its matching item on
 * the dynamometer's OPC object, and Title and UpdateComputerColor act on the enclosing group box.
 * Because InitializeControls runs after InitializeComponent, its values override the designer's,
 * such as the slider's ZeroReturn going from false to true.
 */
using System;
using System.Windows.Forms;

using static LabVolt.LVDacEms.LVEmsCommon.LVEms8960;
using OpcUtil.LVDacEms;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    public partial class FunctionHydraulicTurbine : ScadaItem
    {
        #region =========================================  OPC CONNECTION ITEMS  =========================================

        /// <summary>
        /// Dynamometer OPC object taken from the computer's connection in Connect; it holds null
        /// until Connect runs.
        /// </summary>
        private OpcInstDynamometer opcDynamometer;

        #endregion ========================================  OPC CONNECTION ITEMS  ==========================================

        public FunctionHydraulicTurbine()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it writes to controls that call creates.
            InitializeControls();
        }

        public override void Connect()
        {
            // Read again on each call, so a second Connect rebinds every control to whatever
            // dynamometer object the connection holds at that moment.
            opcDynamometer = computer.Connection.OpcApp.Dynamometer;
            sliderVaneSpeed.SetOpcBinding(opcDynamometer.VaneSpeedSlider);
            meterVaneOpening.SetOpcBinding(opcDynamometer.VaneOpeningMeter);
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
            // Assigned before the base call so the load type is already in place while the base
            // initialization runs.
            function = LoadType.HydraulicTurbine;
            base.InitializeControls();
            sliderVaneSpeed.InitDimForVane();
            sliderVaneSpeed.Title = Strings.VaneSpeed;
            sliderVaneSpeed.MaxText = Strings.OpenVane;
            sliderVaneSpeed.ZeroText = "0";
            sliderVaneSpeed.MinText = Strings.CloseVane;
            // Overrides the designer's false.
            sliderVaneSpeed.ZeroReturn = true;
            meterVaneOpening.Title = Strings.VaneOpening;

            meterSpeed.Title = Strings.Speed;
            meterTorque.Title = Strings.Torque;
            meterPower.Title = Strings.Power;
            meterEnergy.Title = Strings.Energy;
            meterTemperature.Title = Strings.Temperature;
            ledOverheat.Title = Strings.Overheat;
            switchStartStop.Title = Strings.StartStop;
        }

        public override String Title
        {
            get
            {
                // Returns the group box caption, which stays at the designer's placeholder until a
                // title is assigned.
                return groupBoxHydraulicTurbine.Text;
            }
            set
            {
                groupBoxHydraulicTurbine.Text = value;
                base.Title = value;
            }
        }

        public override void UpdateComputerColor()
        {
            groupBoxHydraulicTurbine.SetForeColor(computer.ComputerColor);
        }
    }
}
