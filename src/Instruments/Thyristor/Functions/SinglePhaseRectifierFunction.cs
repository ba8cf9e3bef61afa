/*
 * Defines the Single phase rectifier function of the thyristor instrument. The constructor sets
 * the function field to the rectifier type and fills the inherited scadaItems list in order: a
 * combined view titled Strings.AllItems, then the firing angle knob, the firing angle meter and
 * the start/stop switch.
 */
using ScadaApplication.Instruments.Thyristor.ScadaItems;
using ScadaApplication.Resources.Translation;
using System;

namespace ScadaApplication.Instruments.Thyristor.Functions
{
    /// <summary>
    /// Represents the function: Single phase bridge rectifier
    /// </summary>
    public class SinglePhaseRectifierFunction : Function
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SinglePhaseRectifierFunction()
            : base()
        {
            function = LabVolt.LVDacEms.LVEmsCommon.LVEmsThyristor.FunctionType.SinglePhaseRectifier;

            ScadaItem scadaItem;

            // All items
            scadaItem = new FunctionSinglePhaseRectifier() { Title = Strings.AllItems };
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
