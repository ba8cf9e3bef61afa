/*
 * Builds the Scada item list for the single-phase PWM chopper function. The combined panel comes
 * first, followed by separate frequency, peak-voltage and start/stop items, in that order.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using ScadaApplication.Instruments.Chopper.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Chopper.Functions
{
    public class SinglePhasePwmFunction : Function
    {
		#region Constructors
		public SinglePhasePwmFunction()
		{
            // Instance function
            function = LVEmsChopper.FunctionType.SinglePhasePwm;

            // AllItems
            ScadaItem scadaItem = new FunctionSinglePhasePwm();
            // Setting Title also rewrites the panel's group box caption, so the translated
            // AllItems label replaces the designer text.
            scadaItem.Title = Strings.AllItems;
            scadaItems.Add(scadaItem);

            // LVKnob
            scadaItem = new KnobFrequency();
            scadaItems.Add(scadaItem);

            // LVKnob
            scadaItem = new KnobPeakVoltage();
            scadaItems.Add(scadaItem);

            // LVSwitch
            scadaItem = new SwitchStartStop();
            scadaItems.Add(scadaItem);
		}
		#endregion
	}
}
