/*
 * Defines the Three phase AC power function of the thyristor instrument. Its constructor records
 * the function type and fills the inherited scadaItems list with a combined view, then the firing
 * angle and KnobOnTimeSync knobs, the firing angle and duty cycle meters, and a start/stop switch.
 * Unlike SinglePhaseACPower, it adds no KnobOnTimeAsync.
 */
using ScadaApplication.Instruments.Thyristor.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Thyristor.Functions
{
    /// <summary>
    /// Represents the function: Three phase AC power
    /// </summary>
    public class ThreePhaseACPowerFunction : Function
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ThreePhaseACPowerFunction()
            : base()
        {
            function = LabVolt.LVDacEms.LVEmsCommon.LVEmsThyristor.FunctionType.ThreePhaseACPower;

            ScadaItem scadaItem;

            // All items
            scadaItem = new FunctionThreePhaseACPower() { Title = Strings.AllItems };
            scadaItems.Add(scadaItem);

            // Knob/meters/switches
            scadaItem = new KnobFiringAngle();
            scadaItems.Add(scadaItem);

            scadaItem = new KnobOnTimeSync();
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
