/*
 * Sets up the battery discharger function. After recording the supply type it adds the All Items
 * entry, then meters for voltage, current, power, energy and temperature, an overheat LED and a
 * start/stop switch. Unlike the source functions, it has no knob.
 */
using static LabVolt.LVDacEms.LVEmsCommon.LVEms8960;
using ScadaApplication.Instruments.PowerSupply.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PowerSupply.Functions
{
    public class BatteryDischargerFunction : Function
    {
        public BatteryDischargerFunction()
        {
            function = PowerSupplyType.BatteryDischarger;

            ScadaItem item;

            // ALL ITEMS
            item = new FunctionBatteryDischarger();

            item.Title = Strings.AllItems;
            scadaItems.Add(item);
            // No knob is added for this type, so the voltage meter comes right after the All Items
            // entry.
            item = new MeterVoltage();
            scadaItems.Add(item);
            item = new MeterCurrent();
            scadaItems.Add(item);
            item = new MeterPower();
            scadaItems.Add(item);
            item = new MeterEnergy();
            scadaItems.Add(item);
            item = new MeterTemperature();
            scadaItems.Add(item);
            item = new LedOverheat();
            scadaItems.Add(item);
            item = new SwitchStartStop();
            scadaItems.Add(item);
        }
    }
}
