/*
 * Builds the grid-tied inverter function. The constructor sets its function type and fills
 * scadaItems in a fixed order: first the combined panel, then each knob, meter and the start/stop
 * switch as its own item.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using ScadaApplication.Instruments.HomeEnergy.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.HomeEnergy.Functions
{
    public class GridTiedInverterFunction: Function
    {
        public GridTiedInverterFunction()
        {
            function = LVEmsHomeEnergy.FunctionType.GridTiedInverter;

            ScadaItem si;
            si = new FunctionGridTiedInverter();
            // Only the combined panel gets a title here. Its Title override also writes the value
            // into its group box caption.
            si.Title = Strings.AllItems;
            scadaItems.Add(si);
            si = new KnobActiveCurrent();
            scadaItems.Add(si);
            si = new KnobReactiveCurrent();
            scadaItems.Add(si);
            si = new MeterDutyCycle();
            scadaItems.Add(si);
            si = new MeterDCBusVoltage();
            scadaItems.Add(si);
            si = new SwitchStartStop();
            scadaItems.Add(si);
        }
    }
}
