/*
 * Defines the HVDC instrument's dual thyristor bridge function as a function type plus an ordered
 * list of SCADA items. The first item is a combined panel titled with the all-items string,
 * followed by the two firing angle knobs and the start/stop switch as standalone items.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using ScadaApplication.Instruments.Hvdc.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Hvdc.Functions
{
    /// <summary>
    /// Definition of Dual Thyristor Bridge function
    /// </summary>
    public class DualThyristorBridgeFunction : Function
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DualThyristorBridgeFunction()
        {
            function = LVEmsHvdc.FunctionType.DualThyristorBridge;

            ScadaItem scadaItem = new FunctionDualThyristorBridge();
            // FunctionDualThyristorBridge's Title setter also writes this text into its group box
            // caption.
            scadaItem.Title = Strings.AllItems;
            scadaItems.Add(scadaItem);

            // The knobs and switch are added again as separate items, alongside the combined panel
            // above.
            scadaItem = new KnobFiringAngle1();
            scadaItems.Add(scadaItem);
            scadaItem = new KnobFiringAngle2();
            scadaItems.Add(scadaItem);
            scadaItem = new SwitchStartStop();
            scadaItems.Add(scadaItem);
        }
    }
}
