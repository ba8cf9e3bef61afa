/*
 * Sets the four-quadrant chopper function type and fills its SCADA item list. The combined panel
 * is first and carries the translated all-items title, followed by duty cycle and switching
 * frequency knobs, a duty cycle meter and a start/stop switch.
 */
using ScadaApplication.Resources.Translation;
using ScadaApplication.Instruments.Chopper.ScadaItems;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Chopper.Functions
{
    public class FourQuadrantChopperFunction : Function
    {
        public FourQuadrantChopperFunction()
        {
            function = LVEmsChopper.FunctionType.FOUR_QUADRANT;

            ScadaItem scadaItem = new FunctionFourQuadrantChopper();
            // The other items are added without a title change, so they keep the titles their own
            // classes give them.
            scadaItem.Title = Strings.AllItems;
            scadaItems.Add(scadaItem);

            scadaItem = new KnobDutyCycle();
            scadaItems.Add(scadaItem);

            scadaItem = new KnobSwitchingFreq();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterDutyCycle();
            scadaItems.Add(scadaItem);

            scadaItem = new SwitchStartStop();
            scadaItems.Add(scadaItem);
        }
    }
}
