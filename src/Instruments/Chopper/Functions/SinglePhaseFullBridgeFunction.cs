/*
 * Records the single-phase full-bridge function type and its SCADA items. A combined panel under
 * the translated all-items title comes first, then a frequency knob, a modulation index knob and a
 * start/stop switch, with no duty cycle controls.
 */
using ScadaApplication.Resources.Translation;
using ScadaApplication.Instruments.Chopper.ScadaItems;
using LabVolt.LVDacEms.LVEmsCommon;


namespace ScadaApplication.Instruments.Chopper.Functions
{
    public class SinglePhaseFullBridgeFunction : Function
    {
        public SinglePhaseFullBridgeFunction()
        {
            function = LVEmsChopper.FunctionType.SINGLE_PHASE_FULL_BRIDGE;

            ScadaItem scadaItem = new FunctionSinglePhaseFullBridge();
            // Only the combined panel's title is set in this constructor.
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
