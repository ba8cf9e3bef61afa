/*
 * Builds the BldcMotor function by tagging its function type and filling scadaItems with one
 * function item, a duty-cycle knob and a start/stop switch.
 */
using ScadaApplication.Instruments.Pmsm.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Pmsm.Functions {
    public class BldcMotorFunction: Function {

        public BldcMotorFunction() {
            function = LabVolt.LVDacEms.LVEmsCommon.LVEmsPmsm.FunctionType.BldcMotor;
            
            ScadaItem item;
            item = new FunctionBldcMotor();
            // Only the leading function item is retitled with the shared AllItems string; the knob
            // and switch keep the titles they set themselves.
            item.Title = Strings.AllItems;
            scadaItems.Add(item);
            item = new KnobDutyCycle();
            scadaItems.Add(item);
            item = new SwitchStartStop();
            scadaItems.Add(item);
        }
    }
}
