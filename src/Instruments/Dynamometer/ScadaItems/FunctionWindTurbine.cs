/*
 * Panel for the dynamometer's wind turbine load, laid out like the hydraulic one but with a wind
 * speed slider and no vane meter. The constructor lays out the controls and applies translated
 * captions. Connect binds each control to the matching item of the dynamometer OPC object taken
 * from the computer's connection. Title and UpdateComputerColor act on the group box.
 */
using System;
using System.Windows.Forms;

using static LabVolt.LVDacEms.LVEmsCommon.LVEms8960;
using OpcUtil.LVDacEms;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    public partial class FunctionWindTurbine : ScadaItem
    {
        #region =========================================  OPC CONNECTION ITEMS  =========================================

        /// <summary>
        /// Set by Connect; it holds null until Connect runs.
        /// </summary>
        private OpcInstDynamometer opcDynamometer;

        #endregion ========================================  OPC CONNECTION ITEMS  ==========================================

        public FunctionWindTurbine()
        {
            InitializeComponent();
            // Runs after the designer layout, so the translated captions replace the designer
            // text.
            InitializeControls();
        }

        public override void Connect()
        {
            opcDynamometer = computer.Connection.OpcApp.Dynamometer;
            sliderWindSpeed.SetOpcBinding(opcDynamometer.WindSpeedSlider);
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
            // Set before the base call so the wind turbine type is in place while the base
            // initialization runs.
            function = LoadType.WindTurbine;
            base.InitializeControls();
            sliderWindSpeed.Title = Strings.WindSpeed;
            // These empty texts clear the designer's placeholder labels on the slider's ends and
            // zero mark.
            sliderWindSpeed.MaxText = "";
            sliderWindSpeed.ZeroText = "";
            sliderWindSpeed.MinText = "";
            sliderWindSpeed.ZeroReturn = false;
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
                return groupBoxWindTurbine.Text;
            }
            set
            {
                groupBoxWindTurbine.Text = value;
                // Both the group box and the base receive the title, and the getter reads it back
                // from the group box.
                base.Title = value;
            }
        }

        public override void UpdateComputerColor()
        {
            groupBoxWindTurbine.SetForeColor(computer.ComputerColor);
        }
    }
}
