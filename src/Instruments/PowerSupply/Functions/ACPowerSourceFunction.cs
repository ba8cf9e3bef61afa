/*
 * Sets up the AC power source function that has no frequency in its type name. It stores that
 * supply type and adds the combined item titled All Items first. A voltage knob, a temperature
 * meter, an overheat LED and a start/stop switch follow.
 */
using static LabVolt.LVDacEms.LVEmsCommon.LVEms8960;
using ScadaApplication.Instruments.PowerSupply.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PowerSupply.Functions
{
    public class ACPowerSourceFunction : Function
    {
        public ACPowerSourceFunction()
        {
            function = PowerSupplyType.ACPowerSource;

            ScadaItem item;

            // ALL ITEMS
            item = new FunctionACPowerSource();

            item.Title = Strings.AllItems;
            scadaItems.Add(item);

            // The one local variable is reused for each item, but every instance is added to the
            // list before the variable is reassigned, so each item is kept.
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
