/*
 * Builds the SVC manual function. It tags itself with the manual mode and lists the combined
 * manual panel first, then a firing angle knob, the two TSC LEDs, the two TSC buttons and a
 * start/stop switch.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using ScadaApplication.Instruments.Svc.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Svc.Functions
{
    public class ManualFunction : Function
    {
        public ManualFunction()
        {
            this.function = LVEmsSvc.CtrlModeSVC.Manual;

            // The first item of an instrument should be the control item
            ScadaItem scadaItem = new FunctionManual();
            ((FunctionManual)scadaItem).Title = Strings.AllItems;
            // The panel with the all-items title occupies index 0.
            this.scadaItems.Add(scadaItem);

            // Then, the other items are in direct order.
            scadaItem = new KnobFiringAngle();
            // In manual mode the firing angle is an adjustable knob rather than a meter, and the
            // TSC buttons are added after the LEDs.
            this.scadaItems.Add(scadaItem);

            scadaItem = new LedTsc1();
            this.scadaItems.Add(scadaItem);

            scadaItem = new LedTsc2();
            this.scadaItems.Add(scadaItem);

            scadaItem = new ButtonTsc1();
            this.scadaItems.Add(scadaItem);

            scadaItem = new ButtonTsc2();
            this.scadaItems.Add(scadaItem);

            scadaItem = new SwitchStartStop();
            this.scadaItems.Add(scadaItem);
        }
    }
}
