/*
 * Sets up the fast lead-acid battery function. It stores the supply type and adds the All Items
 * entry, meters for voltage, current, power, energy and temperature, an overheat LED and a
 * start/stop switch. Like the other battery functions here, it has no knob.
 */
using static LabVolt.LVDacEms.LVEmsCommon.LVEms8960;
using ScadaApplication.Instruments.PowerSupply.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PowerSupply.Functions
{
    public class LeadAcidBatteryFastFunction : Function
    {
        public LeadAcidBatteryFastFunction()
        {
            function = PowerSupplyType.LeadAcidBatteryFast;

            ScadaItem item;

            // ALL ITEMS
            item = new FunctionLeadAcidBatteryFast();

            item.Title = Strings.AllItems;
            scadaItems.Add(item);

            // The meters follow the All Items entry directly because no knob is created for this
            // type.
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
