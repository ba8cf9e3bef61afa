/*
 * Defines the HVDC instrument's monopolar function as a function type and an ordered list of SCADA
 * items. A combined panel with the all-items title comes first, then separate items for the two
 * current command knobs, the two alpha meters and the start/stop switch.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using ScadaApplication.Instruments.Hvdc.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Hvdc.Functions
{
    /// <summary>
    /// Definition of Monopolar function
    /// </summary>
    public class MonopolarFunction : Function
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MonopolarFunction()
        {
            function = LVEmsHvdc.FunctionType.Monopolar;

            ScadaItem scadaItem = new FunctionMonopolar();
            // FunctionMonopolar's Title setter also writes this text into the panel's group box
            // caption.
            scadaItem.Title = Strings.AllItems;
            scadaItems.Add(scadaItem);

            // Each control inside the panel also gets its own standalone item, in this order.
            scadaItem = new KnobCommand1();
            scadaItems.Add(scadaItem);
            scadaItem = new KnobCommand2();
            scadaItems.Add(scadaItem);
            scadaItem = new MeterAlpha1();
            scadaItems.Add(scadaItem);
            scadaItem = new MeterAlpha2();
            scadaItems.Add(scadaItem);
            scadaItem = new SwitchStartStop();
            scadaItems.Add(scadaItem);
        }
    }
}
