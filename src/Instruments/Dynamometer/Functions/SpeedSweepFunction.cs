/*
 * Sets up the speed-sweep load type: the constructor stamps the function with
 * LVEms8960.LoadType.SpeedSweep and fills the inherited scadaItems collection. Like the
 * mechanical-load and bicycle-emulator functions it has no knob or slider; after the AllItems
 * function item come speed, torque, power, energy and temperature meters, an overheat LED and the
 * start/stop switch.
 */
using ScadaApplication.Resources.Translation;
using ScadaApplication.Instruments.Dynamometer.ScadaItems;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Dynamometer.Functions
{
    public class SpeedSweepFunction : Function
    {
        public SpeedSweepFunction()
        {
            function = LVEms8960.LoadType.SpeedSweep;

            #region ScadaItems

            ScadaItem scadaItem;

            scadaItem = new FunctionSpeedSweep();
            // The AllItems title goes on the function item only.
            scadaItem.Title = Strings.AllItems;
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
