/*
 * Ties the three-phase inverter function type to its items: a combined panel under the all-items
 * title, then a frequency knob, a modulation index knob and the start/stop switch, in that order.
 */
using ScadaApplication.Resources.Translation;
using ScadaApplication.Instruments.Chopper.ScadaItems;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Chopper.Functions
{
    public class ThreePhaseInverterFunction : Function
    {
        public ThreePhaseInverterFunction()
        {
            function = LVEmsChopper.FunctionType.THREE_PHASE_INVERTER;

            ScadaItem scadaItem = new FunctionThreePhaseInverter();
            // Only the combined panel is retitled; the later items keep their own titles.
            scadaItem.Title = Strings.AllItems;
            scadaItems.Add(scadaItem);

            scadaItem = new KnobFrequency();
            scadaItems.Add(scadaItem);

            scadaItem = new KnobModulationIndex();
            scadaItems.Add(scadaItem);

            scadaItem = new SwitchStartStop();
            scadaItems.Add(scadaItem);
        }
    }
}
