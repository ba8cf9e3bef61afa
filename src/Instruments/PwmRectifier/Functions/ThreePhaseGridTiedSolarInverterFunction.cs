/*
 * Builds the item list for the three-phase grid-tied solar inverter function. It sets the function
 * type and adds the combined panel, titled with the all-items text. The individual items follow: a
 * reactive-power knob, an active-power-limit input box, DC bus voltage and input voltage, current
 * and power meters, active and reactive power meters, an MPPT LED, the start/stop switch and the
 * error message.
 */
using ScadaApplication.Resources.Translation;
using static LabVolt.LVDacEms.LVEmsCommon.LVEmsPwmRectifier;

namespace ScadaApplication.Instruments.PwmRectifier.Functions
{
    public class ThreePhaseGridTiedSolarInverterFunction : Function
    {
        public ThreePhaseGridTiedSolarInverterFunction()
            : base()
        {
            function = FunctionType.ThreePhaseGridTiedSolarInverter;

            ScadaItem item;

            item = new ScadaItems.FunctionThreePhaseGridTiedSolarInverter();
            item.Title = Strings.AllItems;
            scadaItems.Add(item);

            item = new ScadaItems.KnobReactivePower();
            scadaItems.Add(item);

            item = new ScadaItems.InputBoxActivePowerLimit();
            scadaItems.Add(item);

            item = new ScadaItems.MeterDcBusVoltage();
            scadaItems.Add(item);

            item = new ScadaItems.MeterInputVoltage();
            scadaItems.Add(item);

            item = new ScadaItems.MeterInputCurrent();
            scadaItems.Add(item);

            item = new ScadaItems.MeterInputPower();
            scadaItems.Add(item);

            item = new ScadaItems.MeterActivePower();
            scadaItems.Add(item);

            item = new ScadaItems.MeterReactivePower();
            scadaItems.Add(item);

            item = new ScadaItems.LedMPPT();
            scadaItems.Add(item);

            item = new ScadaItems.SwitchStartStop();
            scadaItems.Add(item);

            item = new ScadaItems.TextErrorMessage();
            scadaItems.Add(item);
        }
    }
}
