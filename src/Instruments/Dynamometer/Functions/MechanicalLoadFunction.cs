/*
 * Sets up the mechanical-load type: the constructor stamps the function with
 * LVEms8960.LoadType.MechanicalLoad and fills the inherited scadaItems collection. There is no
 * knob or slider here, only the AllItems function item, the speed, torque, power, energy and
 * temperature meters, an overheat LED and the start/stop switch.
 */
using ScadaApplication.Resources.Translation;
using ScadaApplication.Instruments.Dynamometer.ScadaItems;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Dynamometer.Functions
{
    public class MechanicalLoadFunction : Function
    {
        public MechanicalLoadFunction()
        {
            function = LVEms8960.LoadType.MechanicalLoad;

            #region ScadaItems

            ScadaItem scadaItem;

            scadaItem = new FunctionMechanicalLoad();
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
