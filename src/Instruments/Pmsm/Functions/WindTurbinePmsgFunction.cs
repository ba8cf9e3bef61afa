/*
 * Builds the wind turbine function, tagged with the Pmsg function type, and adds nine items: the
 * function item, a speed knob, a reactive power command input, three meters, two start/stop
 * switches and an error text.
 */
using ScadaApplication.Instruments.Pmsm.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Pmsm.Functions {
    public class WindTurbinePmsgFunction: Function {

        public WindTurbinePmsgFunction() {
            // The function type is Pmsg, which does not match the class name.
            function = LabVolt.LVDacEms.LVEmsCommon.LVEmsPmsm.FunctionType.Pmsg;
            ScadaItem item;
            item = new FunctionWindTurbinePmsg();
            item.Title = Strings.AllItems;
            scadaItems.Add(item);
            item = new KnobSpeed();
            scadaItems.Add(item);
            item = new InputBoxReactivePowerCommand();
            scadaItems.Add(item);
            item = new ScadaItems.MeterDcBusVoltage();
            scadaItems.Add(item);
            item = new ScadaItems.MeterActivePower();
            scadaItems.Add(item);
            item = new ScadaItems.MeterReactivePower();
            scadaItems.Add(item);
            // This function has separate start/stop switches for the generator side and the grid
            // side, where the other functions add a single SwitchStartStop.
            item = new SwitchStartStopGenSide();
            scadaItems.Add(item);
            item = new SwitchStartStopGridSide();
            scadaItems.Add(item);
            item = new TextErrorMessage();
            scadaItems.Add(item);
        }
    }
}
