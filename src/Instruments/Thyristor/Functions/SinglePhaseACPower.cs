/*
 * Defines the Single phase AC power function of the thyristor instrument. The constructor records
 * its function type and fills the inherited scadaItems list with a combined view plus separate
 * knobs, meters and a switch. It differs from ThreePhaseACPowerFunction only by its function
 * value, its combined view and the extra KnobOnTimeAsync.
 */
using ScadaApplication.Instruments.Thyristor.ScadaItems;
using ScadaApplication.Resources.Translation;
using System;

namespace ScadaApplication.Instruments.Thyristor.Functions
{
    /// <summary>
    /// Represents the function: Single phase AC power
    /// </summary>
    public class SinglePhaseACPower : Function
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SinglePhaseACPower()
            : base()
        {
            function = LabVolt.LVDacEms.LVEmsCommon.LVEmsThyristor.FunctionType.SinglePhaseACPower;

            ScadaItem scadaItem;

            // All items
            scadaItem = new FunctionSinglePhaseACPower() { Title = Strings.AllItems };
            // The combined view goes in first, at index 0. Title is assigned after its constructor
            // runs, so Strings.AllItems replaces any caption that constructor set.
            scadaItems.Add(scadaItem);

            // Knob/meters/switches
            scadaItem = new KnobFiringAngle();
            scadaItems.Add(scadaItem);

            scadaItem = new KnobOnTimeSync();
            scadaItems.Add(scadaItem);

            scadaItem = new KnobOnTimeAsync();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterFiringAngle();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterDutyCycle();
            scadaItems.Add(scadaItem);

            scadaItem = new SwitchStartStop();
            scadaItems.Add(scadaItem);
        }
    }
}
