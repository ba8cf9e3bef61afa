/*
 * Builds the Scada item list for the three-phase 180 chopper function. As in the single-phase 180
 * list, there is no peak-voltage item, only frequency and start/stop beside the combined panel.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using ScadaApplication.Instruments.Chopper.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Chopper.Functions
{
    public class ThreePhase180Function : Function
    {
		#region Constructors
		public ThreePhase180Function()
		{
            // Instance function
            function = LVEmsChopper.FunctionType.ThreePhase180;

            // AllItems
            ScadaItem scadaItem = new FunctionThreePhase180();
            // Title also sets the panel's group box caption.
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
