/*
 * Defines the Solid state relay function of the thyristor instrument. The constructor records its
 * function type and fills the inherited scadaItems list with a combined view, a start/stop switch
 * and a relay control switch, with no knob or meter.
 */
using ScadaApplication.Instruments.Thyristor.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Thyristor.Functions
{
    /// <summary>
    /// Represents the function: Solid state relay
    /// </summary>
    public class SolidStateRelayFunction : Function
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SolidStateRelayFunction()
            : base()
        {
            function = LabVolt.LVDacEms.LVEmsCommon.LVEmsThyristor.FunctionType.SolidStateRelay;

            ScadaItem scadaItem;

            // All items
            scadaItem = new FunctionSolidStateRelay() { Title = Strings.AllItems };
            scadaItems.Add(scadaItem);

            // Knob/meters/switches

            scadaItem = new SwitchStartStop();
            scadaItems.Add(scadaItem);

            scadaItem = new SwitchRelayControl();
            scadaItems.Add(scadaItem);
        }
    }
}
