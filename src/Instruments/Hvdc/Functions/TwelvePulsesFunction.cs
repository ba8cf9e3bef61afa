/*
 * Defines the HVDC instrument's twelve pulses function as a function type and an ordered list of
 * three SCADA items. The list holds the combined panel titled with the all-items string, then the
 * single firing angle knob and the start/stop switch.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using ScadaApplication.Instruments.Hvdc.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Hvdc.Functions
{
    /// <summary>
    /// Definition of Twelve Pulses function
    /// </summary>
    public class TwelvePulsesFunction : Function
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TwelvePulsesFunction()
        {
            function = LVEmsHvdc.FunctionType.TwelvePulses;

            ScadaItem scadaItem = new FunctionTwelvePulses();
            // Through FunctionTwelvePulses.Title, this title also becomes the group box caption.
            scadaItem.Title = Strings.AllItems;
            scadaItems.Add(scadaItem);

            scadaItem = new KnobFiringAngle();
            scadaItems.Add(scadaItem);
            scadaItem = new SwitchStartStop();
            scadaItems.Add(scadaItem);
        }
    }
}
