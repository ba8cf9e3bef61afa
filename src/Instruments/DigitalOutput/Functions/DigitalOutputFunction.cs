/*
 * Builds the item list for the manual function of the Digital Output instrument. The constructor
 * sets the function type to Manual. It then adds one all-outputs item followed by 24 single-output
 * switches to scadaItems, in that order. Every item is given the same Instruments.DigitalOutput
 * reference, so the Digital Output Module item classes act on this instrument's outputs.
 */
using ScadaApplication.Instruments.DigitalOutputModule.ScadaItems;
using ScadaApplication.Resources.Translation;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.DigitalOutput.Functions
{
    /// <summary>
    /// The manual function of the Digital Output instrument: the items of the Digital Output
    /// Module, bound to this instrument's own outputs.
    /// </summary>
    public class DigitalOutputFunction : Function
    {
        public DigitalOutputFunction()
        {
            // The function type comes from the Digital Output Module's enum, the same module whose
            // item classes are reused below.
            function = LVEmsDigitalOutputModule.FunctionType.Manual;

            // The all-outputs item comes first, then one switch per output, 1 to 24.
            ScadaItem item = new FunctionDigitalOutputModule(Instruments.DigitalOutput);
            // The title is set after construction, so it replaces any title the item's constructor
            // gave it.
            item.Title = Strings.AllItems;
            scadaItems.Add(item);

            // Each switch is created with the same instrument reference. List index 0 holds the
            // all-outputs item, so switch n sits at index n, and SwitchOutput1 is at index 1.
            item = new SwitchOutput1(Instruments.DigitalOutput);
            scadaItems.Add(item);

            item = new SwitchOutput2(Instruments.DigitalOutput);
            scadaItems.Add(item);

            item = new SwitchOutput3(Instruments.DigitalOutput);
            scadaItems.Add(item);

            item = new SwitchOutput4(Instruments.DigitalOutput);
            scadaItems.Add(item);

            item = new SwitchOutput5(Instruments.DigitalOutput);
            scadaItems.Add(item);

            item = new SwitchOutput6(Instruments.DigitalOutput);
            scadaItems.Add(item);

            item = new SwitchOutput7(Instruments.DigitalOutput);
            scadaItems.Add(item);

            item = new SwitchOutput8(Instruments.DigitalOutput);
            scadaItems.Add(item);

            item = new SwitchOutput9(Instruments.DigitalOutput);
            scadaItems.Add(item);

            item = new SwitchOutput10(Instruments.DigitalOutput);
            scadaItems.Add(item);

            item = new SwitchOutput11(Instruments.DigitalOutput);
            scadaItems.Add(item);

            item = new SwitchOutput12(Instruments.DigitalOutput);
            scadaItems.Add(item);

            item = new SwitchOutput13(Instruments.DigitalOutput);
            scadaItems.Add(item);

            item = new SwitchOutput14(Instruments.DigitalOutput);
            scadaItems.Add(item);

            item = new SwitchOutput15(Instruments.DigitalOutput);
            scadaItems.Add(item);

            item = new SwitchOutput16(Instruments.DigitalOutput);
            scadaItems.Add(item);

            item = new SwitchOutput17(Instruments.DigitalOutput);
            scadaItems.Add(item);

            item = new SwitchOutput18(Instruments.DigitalOutput);
            scadaItems.Add(item);

            item = new SwitchOutput19(Instruments.DigitalOutput);
            scadaItems.Add(item);

            item = new SwitchOutput20(Instruments.DigitalOutput);
            scadaItems.Add(item);

            item = new SwitchOutput21(Instruments.DigitalOutput);
            scadaItems.Add(item);

            item = new SwitchOutput22(Instruments.DigitalOutput);
            scadaItems.Add(item);

            item = new SwitchOutput23(Instruments.DigitalOutput);
            scadaItems.Add(item);

            // The last switch lands at index 24, so the finished list holds 25 items.
            item = new SwitchOutput24(Instruments.DigitalOutput);
            scadaItems.Add(item);
        }
    }
}
