/*
 * Builds the SVC automatic reactive power control function. It tags itself with that control mode
 * and fills its item list with the combined control panel first, then a firing angle meter, the
 * two TSC LEDs and a start/stop switch.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using ScadaApplication.Instruments.Svc.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Svc.Functions
{
    public class AutomaticReactivePowerControlFunction : Function
    {
        public AutomaticReactivePowerControlFunction()
        {
            this.function = LVEmsSvc.CtrlModeSVC.AutomaticReactivePowerControl;

            // The first item of an instrument should be the control item
            ScadaItem scadaItem = new FunctionAutomaticReactivePowerControl();
            ((FunctionAutomaticReactivePowerControl)scadaItem).Title = Strings.AllItems;
            // The panel goes in first with the all-items title, so index 0 holds the combined
            // view.
            this.scadaItems.Add(scadaItem);

            // Then, the other items are in direct order.
            scadaItem = new MeterFiringAngle();
            // The separate items follow in display order after the panel.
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
