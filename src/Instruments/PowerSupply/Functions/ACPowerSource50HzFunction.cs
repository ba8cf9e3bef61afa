/*
 * Sets up the 50 Hz AC power source function. The instance is tagged with its supply type and then
 * filled in this order: the function's combined item, titled with the translated All Items text, a
 * voltage knob, a temperature meter, an overheat LED and a start/stop switch.
 */
using static LabVolt.LVDacEms.LVEmsCommon.LVEms8960;
using ScadaApplication.Instruments.PowerSupply.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PowerSupply.Functions
{
    public class ACPowerSource50HzFunction : Function
    {
        public ACPowerSource50HzFunction()
        {
            function = PowerSupplyType.ACPowerSource50Hz;

            ScadaItem item;

            // ALL ITEMS
            item = new FunctionACPowerSource50Hz();

            // Only this first item has its title set here. The items added after it keep whatever
            // title their own classes give them.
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
