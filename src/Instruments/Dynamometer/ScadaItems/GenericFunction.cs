/*
 * Panel for dynamometer functions with no extra input control. It holds speed, torque, power,
 * energy and temperature meters, an overheat LED and a start/stop switch. Connect binds each of
 * these to the dynamometer OPC object from the computer's connection. Captions come from the
 * translation strings after the designer layout, and the group box carries the title and the
 * computer color.
 */
using System;
using System.Windows.Forms;

using OpcUtil.LVDacEms;

using static LabVolt.LVDacEms.LVEmsCommon.LVEms8960;
using ScadaApplication.Resources.Translation;


namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    public partial class GenericFunction : ScadaItem
    {
        #region =========================================  OPC CONNECTION ITEMS  =========================================

        private OpcInstDynamometer opcDynamometer;

        #endregion ========================================  OPC CONNECTION ITEMS  ==========================================

        public GenericFunction()
        {
            InitializeComponent();
            // The order matters: the captions set here overwrite the designer's literal titles.
            InitializeControls();            
        }

        public override void Connect()
        {
            opcDynamometer = computer.Connection.OpcApp.Dynamometer;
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
            // Unlike the turbine panels, no load type is assigned before this call, so function
            // keeps whatever value it already holds.
            base.InitializeControls();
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
                return groupBoxGeneric.Text;
            }
            set
            {
                groupBoxGeneric.Text = value;
                // The group box displays the title; the base also receives it.
                base.Title = value;
            }
        }

        public override void UpdateComputerColor()
        {
            // Only the group box is recolored here; this method does not touch its child controls.
            groupBoxGeneric.SetForeColor(computer.ComputerColor);
        }
    }
}
