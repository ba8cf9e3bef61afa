/*
 * Builds the ThreePhase6StepModulationInverter function from its function item, a frequency knob
 * and a start/stop switch, in that order.
 */
using ScadaApplication.Instruments.Pmsm.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Pmsm.Functions {
    public class ThreePhase6StepModulationInverterFunction: Function {

        public ThreePhase6StepModulationInverterFunction() {
            function = LabVolt.LVDacEms.LVEmsCommon.LVEmsPmsm.FunctionType.ThreePhase6StepModulationInverter;
            ScadaItem item;
            item = new FunctionThreePhase6StepModulationInverter();
            item.Title = Strings.AllItems;
            scadaItems.Add(item);
            // This is a new KnobFrequency instance, separate from the one PmsmDriveFunction
            // creates, so each function owns its own item.
            item = new KnobFrequency();
            scadaItems.Add(item);
            item = new SwitchStartStop();
            scadaItems.Add(item);
        }
    }
}
