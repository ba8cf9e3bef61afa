/*
 * Builds the Metering function: it sets the metering function number and fills the inherited
 * scadaItems list with one combined metering view followed by eighteen single-meter items.
 */
using ScadaApplication.Instruments.Metering.ScadaItems;
using ScadaApplication.Resources.Translation;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Metering.Functions
{
    public class MeteringFunction : Function
    {
        /**************************************************************************/
        /* Constructor.                                                           */
        /**************************************************************************/
        public MeteringFunction()
        {
            //Initialize function number
            function = LVEmsMetering.FunctionType.Metering;

            // The combined FunctionMetering view is added first, so it sits at index 0 of
            // scadaItems, ahead of every single-meter item.
            ScadaItem scadaItem = new FunctionMetering();
            // This runs after the FunctionMetering constructor has already set Title to
            // Strings.Metering. Because the Title setter also writes the group box caption, that
            // caption ends up showing Strings.AllItems instead.
            scadaItem.Title = Strings.AllItems;
            scadaItems.Add(scadaItem);

            // The single-meter items follow in numeric order, so MeterM1 lands at index 1 and
            // MeterM18 at index 18.
            scadaItem = new MeterM1();
            scadaItems.Add(scadaItem);
            scadaItem = new MeterM2();
            scadaItems.Add(scadaItem);
            scadaItem = new MeterM3();
            scadaItems.Add(scadaItem);
            scadaItem = new MeterM4();
            scadaItems.Add(scadaItem);
            scadaItem = new MeterM5();
            scadaItems.Add(scadaItem);
            scadaItem = new MeterM6();
            scadaItems.Add(scadaItem);
            scadaItem = new MeterM7();
            scadaItems.Add(scadaItem);
            scadaItem = new MeterM8();
            scadaItems.Add(scadaItem);
            scadaItem = new MeterM9();
            scadaItems.Add(scadaItem);
            scadaItem = new MeterM10();
            scadaItems.Add(scadaItem);
            scadaItem = new MeterM11();
            scadaItems.Add(scadaItem);
            scadaItem = new MeterM12();
            scadaItems.Add(scadaItem);
            scadaItem = new MeterM13();
            scadaItems.Add(scadaItem);
            scadaItem = new MeterM14();
            scadaItems.Add(scadaItem);
            scadaItem = new MeterM15();
            scadaItems.Add(scadaItem);
            scadaItem = new MeterM16();
            scadaItems.Add(scadaItem);
            scadaItem = new MeterM17();
            scadaItems.Add(scadaItem);
            scadaItem = new MeterM18();
            scadaItems.Add(scadaItem);
        }
    }
}
