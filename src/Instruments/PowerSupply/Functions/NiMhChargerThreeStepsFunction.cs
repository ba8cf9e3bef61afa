/*
 * Sets up the three-step NiMh charger function. After the supply type is stored, it adds the All
 * Items entry, meters for voltage, current, power, energy and temperature, and a start/stop
 * switch. Unlike the power source and lead-acid functions, it adds no overheat LED and no knob.
 */
using static LabVolt.LVDacEms.LVEmsCommon.LVEms8960;
using ScadaApplication.Instruments.PowerSupply.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PowerSupply.Functions
{
    public class NiMhChargerThreeStepsFunction : Function
    {
        public NiMhChargerThreeStepsFunction()
        {
            function = PowerSupplyType.NiMhChargerThreeSteps;

            ScadaItem item;

            // ALL ITEMS
            item = new FunctionNiMhChargerThreeSteps();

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
            // The temperature meter is followed directly by the switch, because no overheat LED is
            // added for this type.
            item = new MeterTemperature();
            scadaItems.Add(item);
            item = new SwitchStartStop();
            scadaItems.Add(item);

        }
    }
}
