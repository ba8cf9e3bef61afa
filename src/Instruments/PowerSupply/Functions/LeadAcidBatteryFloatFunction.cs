/*
 * Sets up the float lead-acid battery function. It records its supply type and builds the same
 * item list as the fast variant: the All Items entry, five meters (voltage, current, power,
 * energy, temperature), an overheat LED and a start/stop switch.
 */
using static LabVolt.LVDacEms.LVEmsCommon.LVEms8960;
using ScadaApplication.Instruments.PowerSupply.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PowerSupply.Functions
{
    public class LeadAcidBatteryFloatFunction : Function
    {
        public LeadAcidBatteryFloatFunction()
        {
            function = PowerSupplyType.LeadAcidBatteryFloat;

            ScadaItem item;

            // ALL ITEMS
            item = new FunctionLeadAcidBatteryFloat();

            // Only this first entry gets the All Items title. The meters after it are added
            // without any title being set here.
            item.Title = Strings.AllItems;
            scadaItems.Add(item);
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
