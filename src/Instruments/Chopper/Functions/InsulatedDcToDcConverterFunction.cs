/*
 * Binds the insulated DC-to-DC converter function type to the shortest chopper item list here: a
 * combined panel titled all-items, one duty cycle knob and a start/stop switch.
 */
using ScadaApplication.Resources.Translation;
using ScadaApplication.Instruments.Chopper.ScadaItems;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Chopper.Functions
{
    public class InsulatedDcToDcConverterFunction : Function
    {
        public InsulatedDcToDcConverterFunction()
        {
            function = LVEmsChopper.FunctionType.INSULATED_DC_DC_CONVERTER;

            ScadaItem scadaItem = new FunctionInsulatedDcToDcConverter();
            // Only this combined panel is retitled; the knob and switch keep their own titles.
            scadaItem.Title = Strings.AllItems;
            scadaItems.Add(scadaItem);

            scadaItem = new KnobDutyCycle();
            scadaItems.Add(scadaItem);

            scadaItem = new SwitchStartStop();
            scadaItems.Add(scadaItem);
        }
    }
}
