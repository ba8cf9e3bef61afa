/*
 * Describes the boost chopper feedback function: it records the function type and builds the list
 * of SCADA items offered for it. The list starts with a combined panel titled with the translated
 * all-items text, followed by a command knob, a duty cycle meter and a start/stop switch.
 */
using ScadaApplication.Resources.Translation;
using ScadaApplication.Instruments.Chopper.ScadaItems;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Chopper.Functions
{
    public class BoostChopperFeedbackFunction : Function
    {
        public BoostChopperFeedbackFunction()
        {
            function = LVEmsChopper.FunctionType.BOOST_CHOPPER_FEEDBACK;

            ScadaItem scadaItem = new FunctionBoostChopperFeedback();
            // Only the combined panel gets its title here; the other items keep the titles they
            // set themselves.
            scadaItem.Title = Strings.AllItems;
            scadaItems.Add(scadaItem);

            scadaItem = new KnobCommand();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterDutyCycle();
            scadaItems.Add(scadaItem);

            scadaItem = new SwitchStartStop();
            scadaItems.Add(scadaItem);
        }
    }
}
