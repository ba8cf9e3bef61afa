/*
 * Builds the Scada item list for the single-phase 180 chopper function. The combined panel comes
 * first, followed by separate frequency and start/stop items.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using ScadaApplication.Instruments.Chopper.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Chopper.Functions
{
    public class SinglePhase180Function : Function
    {
		#region Constructors
		public SinglePhase180Function()
		{
            // Instance function
		    function = LVEmsChopper.FunctionType.SinglePhase180;

            // AllItems
            ScadaItem scadaItem = new FunctionSinglePhase180();
            // The panel's Title setter also rewrites its group box caption, so the translated
            // AllItems label replaces the designer text.
            scadaItem.Title = Strings.AllItems;
            scadaItems.Add(scadaItem);

            // LVKnob
            scadaItem = new KnobFrequency();
            scadaItems.Add(scadaItem);

            // LVSwitch
            scadaItem = new SwitchStartStop();
            scadaItems.Add(scadaItem);
		}
		#endregion
	}
}
