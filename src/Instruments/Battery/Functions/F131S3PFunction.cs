/*
 * Sets up the battery function for the one-series, three-parallel configuration. It stores that
 * configuration value and adds, in order, the combined panel, six separate meters for voltage,
 * current, power, energy, temperature and SOC, and the start/stop switch.
 */
using LVEmsCommon = LabVolt.LVDacEms.LVEmsCommon;
using Bat = ScadaApplication.Instruments.Battery.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Battery.Functions
{
    public class F131S3PFunction : Function
    {
        public F131S3PFunction()
            : base()
        {
            function = LVEmsCommon.LVEmsBatteryModule.BatteryConfiguration.BATTERY_MODULE_CONFIG_1_SERIES_3_PARALLEL;

            // The combined panel alone is renamed to the all-items string; the other items are
            // added with the titles their constructors set.
            ScadaItem scadaItem = new Bat.Function13S3P();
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
