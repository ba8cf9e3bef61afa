/*
 * Sets up the counter-clockwise prime-mover/brake load type: the constructor stamps the function
 * with LVEms8960.LoadType.CcwPrimeMoverBrake and fills the inherited scadaItems collection. It
 * uses the same item list as the constant-speed functions: the AllItems function item, a speed
 * knob, speed, torque, power, energy and temperature meters, an overheat LED and the start/stop
 * switch.
 */
using ScadaApplication.Resources.Translation;
using ScadaApplication.Instruments.Dynamometer.ScadaItems;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Dynamometer.Functions
{
    public class CCWPrimeMoverBrakeFunction : Function
    {
        public CCWPrimeMoverBrakeFunction()
        {
            function = LVEms8960.LoadType.CcwPrimeMoverBrake;

            #region ScadaItems

            ScadaItem scadaItem;

            scadaItem = new FunctionCCWPrimeMoverBrake();
            scadaItem.Title = Strings.AllItems;
            scadaItems.Add(scadaItem);

            // The speed knob is the only input; only the function item and load type set this
            // class apart from the CCW constant-speed one.
            scadaItem = new KnobSpeed();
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
