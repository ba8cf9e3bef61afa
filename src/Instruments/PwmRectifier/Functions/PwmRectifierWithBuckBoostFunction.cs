/*
 * Builds the item list for the PWM rectifier with buck/boost chopper function: the combined panel
 * titled with the all-items text, then a duty-cycle knob, DC bus voltage and power meters, the
 * start/stop switch and the error message.
 */
using ScadaApplication.Resources.Translation;
using static LabVolt.LVDacEms.LVEmsCommon.LVEmsPwmRectifier;

namespace ScadaApplication.Instruments.PwmRectifier.Functions
{
    public class PwmRectifierWithBuckBoostFunction : Function
    {
        public PwmRectifierWithBuckBoostFunction()
        {
            function = FunctionType.PwmRectifierWithBuckBoost;

            ScadaItem item;

            item = new ScadaItems.FunctionPwmRectifierWithBuckBoost();
            item.Title = Strings.AllItems;
            scadaItems.Add(item);

            // Binds the same duty-cycle OPC node as the knob inside the combined panel.
            item = new ScadaItems.KnobDutyCycle();
            scadaItems.Add(item);

            item = new ScadaItems.MeterDcBusVoltage();
            scadaItems.Add(item);

            item = new ScadaItems.MeterDcBusPower();
            scadaItems.Add(item);

            item = new ScadaItems.SwitchStartStop();
            scadaItems.Add(item);

            item = new ScadaItems.TextErrorMessage();
            scadaItems.Add(item);
        }
    }
}
