/*
 * Defines the Three phase bridge feedback function. The constructor records its function type and
 * fills the inherited scadaItems list with a combined view and a command knob, where
 * ThreePhaseBridgeFunction has a firing angle knob. A firing angle meter and a start/stop switch
 * follow.
 */
using ScadaApplication.Instruments.Thyristor.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Thyristor.Functions
{
    /// <summary>
    /// Represents the function: Three phase bridge feedback
    /// </summary>
    public class ThreePhaseBridgeFeedbackFunction : Function
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ThreePhaseBridgeFeedbackFunction()
            : base()
        {
            function = LabVolt.LVDacEms.LVEmsCommon.LVEmsThyristor.FunctionType.ThreePhaseBridgeFeedback;

            ScadaItem scadaItem;

            // All items
            scadaItem = new FunctionThreePhaseBridgeFeedback() { Title = Strings.AllItems };
            // The combined view's constructor captions its group box from the designer. This Title
            // setter then writes Strings.AllItems to that group box and to base.Title.
            scadaItems.Add(scadaItem);

            // Knob/meters/switches

            scadaItem = new KnobCommand();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterFiringAngle();
            scadaItems.Add(scadaItem);

            scadaItem = new SwitchStartStop();
            scadaItems.Add(scadaItem);
        }
    }
}
