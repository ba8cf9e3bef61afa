/*
 * Records the buck chopper feedback function type and lists its SCADA items. A combined panel
 * titled with the translated all-items string comes first, then a command knob, a duty cycle meter
 * and a start/stop switch, with no frequency knob in this set.
 */
using ScadaApplication.Resources.Translation;
using ScadaApplication.Instruments.Chopper.ScadaItems;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Chopper.Functions
{
    public class BuckChopperFeedbackFunction : Function
    {
        public BuckChopperFeedbackFunction()
        {
            function = LVEmsChopper.FunctionType.BUCK_CHOPPER_FEEDBACK;

            ScadaItem scadaItem = new FunctionBuckChopperFeedback();
            // The combined panel is the only item retitled in this constructor.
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
