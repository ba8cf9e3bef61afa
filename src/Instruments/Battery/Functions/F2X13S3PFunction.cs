/*
 * Sets up the battery function for the two-series, three-parallel configuration. It records that
 * configuration value and lists, in display order, the combined panel, then voltage, current,
 * power, energy, temperature and SOC meters, and the start/stop switch.
 */
using LVEmsCommon = LabVolt.LVDacEms.LVEmsCommon;
using Bat = ScadaApplication.Instruments.Battery.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Battery.Functions
{
    public class F2X13S3PFunction : Function
    {
        public F2X13S3PFunction()
            : base()
        {
            function = LVEmsCommon.LVEmsBatteryModule.BatteryConfiguration.BATTERY_MODULE_CONFIG_2_SERIES_3_PARALLEL;

            // Only this first item takes the all-items title here; each later item keeps the title
            // its own constructor assigns.
            ScadaItem scadaItem = new Bat.Function2X13S3P();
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
