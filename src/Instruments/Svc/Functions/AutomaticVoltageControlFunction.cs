/*
 * Builds the SVC automatic voltage control function. It tags itself with that mode and lists the
 * combined control panel first, then a line voltage command knob, a firing angle meter, the two
 * TSC LEDs and a start/stop switch.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using ScadaApplication.Instruments.Svc.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Svc.Functions
{
    public class AutomaticVoltageControlFunction : Function
    {
        public AutomaticVoltageControlFunction()
        {
            this.function = LVEmsSvc.CtrlModeSVC.AutomaticVoltageControl;

            // The first item of an instrument should be the control item
            ScadaItem scadaItem = new FunctionAutomaticVoltageControl();
            ((FunctionAutomaticVoltageControl)scadaItem).Title = Strings.AllItems;
            // The panel with the all-items title takes index 0, ahead of every individual item.
            this.scadaItems.Add(scadaItem);

            // Then, the other items are in direct order.
            scadaItem = new KnobCommand();
            // The command knob comes right after the panel. It is the one item this mode adds to
            // the reactive power mode's list.
            this.scadaItems.Add(scadaItem);

            scadaItem = new MeterFiringAngle();
            this.scadaItems.Add(scadaItem);

            scadaItem = new LedTsc1();
            this.scadaItems.Add(scadaItem);

            scadaItem = new LedTsc2();
            this.scadaItems.Add(scadaItem);

            scadaItem = new SwitchStartStop();
            this.scadaItems.Add(scadaItem);
        }
    }
}
