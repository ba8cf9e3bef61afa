/*
 * Sets up the battery function for the one-series, one-parallel module configuration. It records
 * that configuration value and fills scadaItems in display order: a combined panel first, then
 * voltage, current, power, energy, temperature and SOC meters, and last the start/stop switch.
 */
using LVEmsCommon = LabVolt.LVDacEms.LVEmsCommon;
using Bat = ScadaApplication.Instruments.Battery.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Battery.Functions
{
    public class F131S1PFunction : Function
    {
        public F131S1PFunction()
            : base()
        {
            function = LVEmsCommon.LVEmsBatteryModule.BatteryConfiguration.BATTERY_MODULE_CONFIG_1_SERIES_1_PARALLEL;
            
            // Only the combined panel is retitled, with the all-items string; the separate items
            // keep whatever titles their own constructors give.
            ScadaItem scadaItem = new Bat.Function13S1P();
            scadaItem.Title = Strings.AllItems;
            scadaItems.Add(scadaItem);

            scadaItem = new Bat.MeterVoltage();
            scadaItems.Add(scadaItem);

            scadaItem = new Bat.MeterCurrent();
            scadaItems.Add(scadaItem);

            scadaItem = new Bat.MeterPower();
            scadaItems.Add(scadaItem);

            scadaItem = new Bat.MeterEnergy();
            scadaItems.Add(scadaItem);

            scadaItem = new Bat.MeterTemperature();
            scadaItems.Add(scadaItem);

            scadaItem = new Bat.MeterSoc();
            scadaItems.Add(scadaItem);

            scadaItem = new Bat.SwitchStartStop();
            scadaItems.Add(scadaItem);
        }
    }
}
