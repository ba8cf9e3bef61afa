/*
 * Sets up the battery function for the three-series, three-parallel configuration. It stores that
 * configuration value and adds the combined panel first, then six separate meters for voltage,
 * current, power, energy, temperature and SOC, and the start/stop switch last.
 */
using LVEmsCommon = LabVolt.LVDacEms.LVEmsCommon;
using Bat = ScadaApplication.Instruments.Battery.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Battery.Functions
{
    public class F3X13S3PFunction : Function
    {
        public F3X13S3PFunction()
            : base()
        {
            function = LVEmsCommon.LVEmsBatteryModule.BatteryConfiguration.BATTERY_MODULE_CONFIG_3_SERIES_3_PARALLEL;

            // Function3X13S3P's Title setter writes this all-items string into its group box
            // caption as well as the base title; the following items keep their own titles.
            ScadaItem scadaItem = new Bat.Function3X13S3P();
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
