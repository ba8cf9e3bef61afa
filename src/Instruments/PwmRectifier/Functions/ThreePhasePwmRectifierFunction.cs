/*
 * Builds the item list for the three-phase PWM rectifier function: the combined panel retitled
 * with the all-items text, then active and reactive current knobs, the DC bus voltage meter, the
 * start/stop switch and the error message.
 */
using ScadaApplication.Resources.Translation;
using static LabVolt.LVDacEms.LVEmsCommon.LVEmsPwmRectifier;

namespace ScadaApplication.Instruments.PwmRectifier.Functions
{
    public class ThreePhasePwmRectifierFunction : Function
    {
        public ThreePhasePwmRectifierFunction()
        {
            function = FunctionType.ThreePhasePwmRectifier;

            ScadaItem item;

            // This panel's Title setter writes the text into its group box caption, replacing the
            // caption set in the designer.
            item = new ScadaItems.FunctionThreePhasePwmRectifier();
            item.Title = Strings.AllItems;
            scadaItems.Add(item);

            item = new ScadaItems.KnobActiveCurrent();
            scadaItems.Add(item);

            item = new ScadaItems.KnobReactiveCurrent();
            scadaItems.Add(item);

            item = new ScadaItems.MeterDcBusVoltage();
            scadaItems.Add(item);

            item = new ScadaItems.SwitchStartStop();
            scadaItems.Add(item);

            item = new ScadaItems.TextErrorMessage();
            scadaItems.Add(item);
        }
    }
}
