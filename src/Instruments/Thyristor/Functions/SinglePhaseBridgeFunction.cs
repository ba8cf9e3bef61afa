/*
 * Defines the Single phase bridge function of the thyristor instrument. Its constructor records
 * the function type and fills the inherited scadaItems list with a combined view, a firing angle
 * knob and meter, and a start/stop switch. SinglePhaseRectifierFunction and
 * ThreePhaseBridgeFunction add the same three single items, each with its own combined view and
 * function value.
 */
using ScadaApplication.Instruments.Thyristor.ScadaItems;
using ScadaApplication.Resources.Translation;
using System;

namespace ScadaApplication.Instruments.Thyristor.Functions
{
    /// <summary>
    /// Represents the function: Single phase bridge rectifier
    /// </summary>
    public class SinglePhaseBridgeFunction : Function
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SinglePhaseBridgeFunction()
            : base()
        {
            function = LabVolt.LVDacEms.LVEmsCommon.LVEmsThyristor.FunctionType.SinglePhaseBridge;

            ScadaItem scadaItem;

            // All items
            scadaItem = new FunctionSinglePhaseBridge() { Title = Strings.AllItems };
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
