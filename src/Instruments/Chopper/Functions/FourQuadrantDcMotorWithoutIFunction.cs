/*
 * Lists the SCADA items for the four-quadrant DC machine function type without I. It matches the
 * full DC machine list (combined panel, speed knob, duty cycle meter, MeterNRef, MeterNRefLimited,
 * start/stop switch) but has no MeterIRef or MeterIRefLimited items.
 */
using ScadaApplication.Resources.Translation;
using ScadaApplication.Instruments.Chopper.ScadaItems;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Chopper.Functions
{
    public class FourQuadrantDcMotorWithoutIFunction: Function
    {
        public FourQuadrantDcMotorWithoutIFunction()
        {
            function = LVEmsChopper.FunctionType.FOUR_QUADRANT_DC_MACHINE_WITHOUT_I;

            ScadaItem scadaItem = new FunctionFourQuadrantDcMotorWithoutI();
            // The all-items title goes only on the combined panel added first.
            scadaItem.Title = Strings.AllItems;
            scadaItems.Add(scadaItem);

            scadaItem = new KnobSpeed();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterDutyCycle();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterNRef();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterNRefLimited();
            scadaItems.Add(scadaItem);

            scadaItem = new SwitchStartStop();
            scadaItems.Add(scadaItem);
        }
    }
}
