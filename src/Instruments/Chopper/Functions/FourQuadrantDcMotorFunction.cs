/*
 * Lists the SCADA items for the four-quadrant DC machine function type. After the combined panel
 * with the all-items title come a speed knob, a duty cycle meter, the MeterNRef and
 * MeterNRefLimited meters, the MeterIRef and MeterIRefLimited meters and a start/stop switch.
 */
using ScadaApplication.Resources.Translation;
using ScadaApplication.Instruments.Chopper.ScadaItems;
using LabVolt.LVDacEms.LVEmsCommon;


namespace ScadaApplication.Instruments.Chopper.Functions
{
    public class FourQuadrantDcMotorFunction: Function
    {
        public FourQuadrantDcMotorFunction()
        {
            function = LVEmsChopper.FunctionType.FOUR_QUADRANT_DC_MACHINE;

            ScadaItem scadaItem = new FunctionFourQuadrantDcMotor();
            // Only the combined panel is retitled; the knob, the five meters and the switch keep
            // their own titles.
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

            scadaItem = new MeterIRef();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterIRefLimited();
            scadaItems.Add(scadaItem);

            scadaItem = new SwitchStartStop();
            scadaItems.Add(scadaItem);
        }
    }
}
