/*
 * Sets up the wind-turbine load type: the constructor stamps the function with
 * LVEms8960.LoadType.WindTurbine and fills the inherited scadaItems collection. A wind-speed
 * slider is the single input, placed after the AllItems function item and before the speed,
 * torque, power, energy and temperature meters, the overheat LED and the start/stop switch.
 */
using ScadaApplication.Resources.Translation;
using ScadaApplication.Instruments.Dynamometer.ScadaItems;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Dynamometer.Functions
{
    public class WindTurbineFunction : Function
    {
        public WindTurbineFunction()
        {
            function = LVEms8960.LoadType.WindTurbine;

            #region ScadaItems

            ScadaItem scadaItem;

            scadaItem = new FunctionWindTurbine();
            scadaItem.Title = Strings.AllItems;
            scadaItems.Add(scadaItem);

            // Wind speed is set with a slider, as in the engine and hydraulic functions, not with
            // a knob.
            scadaItem = new SliderWindSpeed();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterSpeed();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterTorque();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterPower();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterEnergy();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterTemperature();
            scadaItems.Add(scadaItem);

            scadaItem = new LedOverheat();
            scadaItems.Add(scadaItem);

            scadaItem = new SwitchStartStop();
            scadaItems.Add(scadaItem);

            #endregion
        }
    }
}
