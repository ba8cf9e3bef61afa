/*
 * Builds the digital output module's manual function: the constructor sets the inherited function
 * type to Manual, then fills scadaItems with one combined item and 24 per-output switch items.
 */
using ScadaApplication.Instruments.DigitalOutputModule.ScadaItems;
using ScadaApplication.Resources.Translation;
using LabVolt.LVDacEms.LVEmsCommon;


namespace ScadaApplication.Instruments.DigitalOutputModule.Functions
{
  /// <summary>
  /// Summary description for DigitalOutputModuleFunction
  /// </summary>
public class DigitalOutputModuleFunction : Function 
{
    public DigitalOutputModuleFunction()
    {
        function = LVEmsDigitalOutputModule.FunctionType.Manual;

        // One variable is reused for every item; each Add keeps the reference just created, so
        // reassigning the variable later leaves earlier entries unchanged.
        ScadaItem item;

        // The combined item goes in first and is the only one given a title here, from the
        // translated AllItems string.
        item = new FunctionDigitalOutputModule();
        item.Title = Strings.AllItems;
        scadaItems.Add(item);

        // Switches follow in output order, so if the list started empty, index 1 holds output 1
        // and index 24 holds output 24.
        item = new SwitchOutput1();
        scadaItems.Add(item);

        item = new SwitchOutput2();
        scadaItems.Add(item);

        item = new SwitchOutput3();
        scadaItems.Add(item);

        item = new SwitchOutput4();
        scadaItems.Add(item);

        item = new SwitchOutput5();
        scadaItems.Add(item);

        item = new SwitchOutput6();
        scadaItems.Add(item);

        item = new SwitchOutput7();
        scadaItems.Add(item);

        item = new SwitchOutput8();
        scadaItems.Add(item);

        item = new SwitchOutput9();
        scadaItems.Add(item);

        item = new SwitchOutput10();
        scadaItems.Add(item);

        item = new SwitchOutput11();
        scadaItems.Add(item);

        item = new SwitchOutput12();
        scadaItems.Add(item);

        item = new SwitchOutput13();
        scadaItems.Add(item);

        item = new SwitchOutput14();
        scadaItems.Add(item);

        item = new SwitchOutput15();
        scadaItems.Add(item);

        item = new SwitchOutput16();
        scadaItems.Add(item);

        item = new SwitchOutput17();
        scadaItems.Add(item);

        item = new SwitchOutput18();
        scadaItems.Add(item);

        item = new SwitchOutput19();
        scadaItems.Add(item);

        item = new SwitchOutput20();
        scadaItems.Add(item);

        item = new SwitchOutput21();
        scadaItems.Add(item);

        item = new SwitchOutput22();
        scadaItems.Add(item);

        item = new SwitchOutput23();
        scadaItems.Add(item);

        item = new SwitchOutput24();
        // This last Add leaves 25 items added here: the combined one plus 24 switches.
        scadaItems.Add(item);
    }
}
}
