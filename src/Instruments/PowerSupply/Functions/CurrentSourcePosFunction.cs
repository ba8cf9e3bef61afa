/*
 * Sets up the positive current source function. The items are the same as for the negative
 * variant: the All Items entry, a current knob, five meters (voltage, current, power, energy,
 * temperature), an overheat LED and a start/stop switch. The only difference is the supply type
 * stored in the function field.
 */
using static LabVolt.LVDacEms.LVEmsCommon.LVEms8960;
using ScadaApplication.Instruments.PowerSupply.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PowerSupply.Functions
{
    public class CurrentSourcePosFunction : Function
    {
        public CurrentSourcePosFunction()
        {
            function = PowerSupplyType.CurrentSourcePos;

            ScadaItem item;

            // ALL ITEMS
            item = new FunctionCurrentSourcePos();

            item.Title = Strings.AllItems;
            scadaItems.Add(item);

            // The knob follows the All Items entry and comes before all the meters, the same order
            // the negative current source uses.
            item = new KnobCurrent();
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
