/*
 * Defines the Three phase bridge function of the thyristor instrument. The constructor records its
 * function type and fills the inherited scadaItems list with a combined view, a firing angle knob,
 * a firing angle meter and a start/stop switch. These are the same single items as in the single
 * phase bridge and rectifier functions.
 */
using ScadaApplication.Instruments.Thyristor.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Thyristor.Functions
{
    /// <summary>
    /// Represents the function: Three phase bridge
    /// </summary>
    public class ThreePhaseBridgeFunction : Function
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ThreePhaseBridgeFunction()
            : base()
        {
            function = LabVolt.LVDacEms.LVEmsCommon.LVEmsThyristor.FunctionType.ThreePhaseBridge;

            ScadaItem scadaItem;

            // All items
            scadaItem = new FunctionThreePhaseBridge() { Title = Strings.AllItems };
            scadaItems.Add(scadaItem);

            // Knob/meters/switches

            scadaItem = new KnobFiringAngle();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterFiringAngle();
            scadaItems.Add(scadaItem);

            scadaItem = new SwitchStartStop();
            scadaItems.Add(scadaItem);
        }
    }
}
