/*
 * Builds the Scada item list for the three-phase PWM chopper function. It has a combined panel
 * followed by frequency, peak-voltage and start/stop items, the same as the single-phase PWM list
 * apart from the function type.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using ScadaApplication.Instruments.Chopper.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Chopper.Functions
{
    public class ThreePhasePwmFunction : Function
    {
		#region Constructors
		public ThreePhasePwmFunction()
		{
            // Instance function
		    function = LVEmsChopper.FunctionType.ThreePhasePwm;

            // AllItems
            ScadaItem scadaItem = new FunctionThreePhasePwm();
            // The panel's Title setter rewrites its group box caption too.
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
