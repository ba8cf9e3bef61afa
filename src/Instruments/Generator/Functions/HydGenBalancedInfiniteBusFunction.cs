/*
 * Defines the hydro generator's balanced infinite bus function. It sets the generator controller
 * function type and builds the list of SCADA items offered for it. A combined panel titled with
 * the all-items string comes first. After it come the individual meters, LEDs, the start/stop
 * switch and the speed and voltage knobs.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using ScadaApplication.Instruments.Generator.ScadaItems;

namespace ScadaApplication.Instruments.Generator.Functions
{
    public class HydGenBalancedInfiniteBusFunction : Function
    {
        public HydGenBalancedInfiniteBusFunction()
        {
            // Ties this function to the controller's BalancedInfiniteBus type.
            function = LVEmsGeneratorCtrl.FunctionType.BalancedInfiniteBus;
            ScadaItem functionHydGen = new FunctionHydGenBalancedInfiniteBus();
            // Only the combined panel gets a title here; the single items are added without one.
            functionHydGen.Title = Resources.Translation.Strings.AllItems;
            scadaItems.Add(functionHydGen);

            // This list matches the dead bus and paralleling bus lists item for item, apart from
            // the function type and the combined panel class.
            scadaItems.Add(new MeterGenVoltage());
            scadaItems.Add(new MeterGenFrequency());
            scadaItems.Add(new MeterFieldCurrent());
            scadaItems.Add(new MeterFiringAngle());
            scadaItems.Add(new LedEGenLive());
            scadaItems.Add(new LedEBusLive());
            scadaItems.Add(new LedDeltaE());
            scadaItems.Add(new LedDeltaF());
            scadaItems.Add(new LedDeltaPhi());
            scadaItems.Add(new LedtCB());
            scadaItems.Add(new LedtDead());
            scadaItems.Add(new LedSync());
            scadaItems.Add(new SwitchStartStop());
            scadaItems.Add(new KnobSpeedCommand());
            scadaItems.Add(new KnobSpeedDroop());
            scadaItems.Add(new KnobVoltageCommand());
            scadaItems.Add(new KnobVoltageDroop());
        }
    }
}
