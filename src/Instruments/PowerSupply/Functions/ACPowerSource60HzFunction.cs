/*
 * Sets up the 60 Hz AC power source function in the same way as the other AC variants. It records
 * the supply type and lists the combined All Items entry first, then a voltage knob, a temperature
 * meter, an overheat LED and a start/stop switch.
 */
using static LabVolt.LVDacEms.LVEmsCommon.LVEms8960;
using ScadaApplication.Instruments.PowerSupply.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PowerSupply.Functions
{
    public class ACPowerSource60HzFunction : Function
    {
        public ACPowerSource60HzFunction()
        {
            function = PowerSupplyType.ACPowerSource60Hz;

            ScadaItem item;

            // ALL ITEMS
            item = new FunctionACPowerSource60Hz();

            // The title is assigned before the item is added, so the entry goes into the list with
            // its title already set.
            item.Title = Strings.AllItems;
            scadaItems.Add(item);

            item = new KnobVoltage();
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
