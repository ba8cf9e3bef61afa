/*
 * Builds the PmsmDrive function by tagging its function type and adding eight scada items in a
 * fixed order: the function item, frequency and speed knobs, a start/stop switch, three reference
 * meters and an error text.
 */
using ScadaApplication.Instruments.Pmsm.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Pmsm.Functions {
    public class PmsmDriveFunction: Function {

        public PmsmDriveFunction() {
            function = LabVolt.LVDacEms.LVEmsCommon.LVEmsPmsm.FunctionType.PmsmDrive;
            ScadaItem item;
            item = new FunctionPmsmDrive();
            // The first item is retitled with AllItems; the items after it keep their own titles.
            item.Title = Strings.AllItems;
            scadaItems.Add(item);
            item = new KnobFrequency();
            scadaItems.Add(item);
            item = new KnobSpeed();
            scadaItems.Add(item);
            item = new SwitchStartStop();
            scadaItems.Add(item);
            // These three meters only display values, while the knobs and switch above take input.
            item = new MeterIqRef();
            scadaItems.Add(item);
            item = new MeterIqRefLimited();
            scadaItems.Add(item);
            item = new MeterNRefLimited();
            scadaItems.Add(item);
            item = new TextErrorMessage();
            scadaItems.Add(item);
        }
    }
}
