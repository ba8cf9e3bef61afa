/*
 * Ties the three-phase PWM constant V/f function type to a combined panel titled all-items, one
 * frequency knob and a start/stop switch; there is no modulation index knob.
 */
using ScadaApplication.Resources.Translation;
using ScadaApplication.Instruments.Chopper.ScadaItems;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Chopper.Functions
{
    public class ThreePhasePwmConstantVfFunction : Function
    {
        public ThreePhasePwmConstantVfFunction()
        {
            function = LVEmsChopper.FunctionType.THREE_PHASE_PWM_CONSTANT_VF;

            ScadaItem scadaItem = new FunctionThreePhasePwmConstantVf();
            // Only this first, combined item gets the all-items title.
            scadaItem.Title = Strings.AllItems;
            scadaItems.Add(scadaItem);

            scadaItem = new KnobFrequency();
            scadaItems.Add(scadaItem);

            scadaItem = new SwitchStartStop();
            scadaItems.Add(scadaItem);
        }
    }
}
