/*
 * Sets up the 200 V DC bus function. It records the supply type and adds the All Items entry, then
 * meters for voltage, current, power, energy and temperature, an overheat LED and a start/stop
 * switch. No knob item is created for this type.
 */
using static LabVolt.LVDacEms.LVEmsCommon.LVEms8960;
using ScadaApplication.Instruments.PowerSupply.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PowerSupply.Functions
{
    public class DCBus200VFunction : Function
    {
        public DCBus200VFunction()
        {
            function = PowerSupplyType.DCBus200V;

            ScadaItem item;

            // ALL ITEMS
            item = new FunctionDCBus200V();

            item.Title = Strings.AllItems;
            scadaItems.Add(item);
            // With no knob in this list, the voltage meter is the second item.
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
