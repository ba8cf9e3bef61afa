/*
 * Defines the hydro generator's infinite bus function. It sets the InfiniteBus controller type and
 * lists its SCADA items. A FunctionHydGenInfiniteBus panel titled with the all-items string comes
 * first, followed by the single meters, LEDs, switch and knobs.
 */
using ScadaApplication.Instruments.Generator.ScadaItems;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Generator.Functions
{
	public class HydGenInfiniteBusFunction : Function
	{
		public HydGenInfiniteBusFunction()
		{
            // Selects the controller's InfiniteBus type for this function.
            function = LVEmsGeneratorCtrl.FunctionType.InfiniteBus;
            ScadaItem functionHydGen = new FunctionHydGenInfiniteBus();
            // Only the combined panel gets a title here.
            functionHydGen.Title = Resources.Translation.Strings.AllItems;
            scadaItems.Add(functionHydGen);

            scadaItems.Add(new MeterGenVoltage());
            scadaItems.Add(new MeterGenFrequency());
            // MeterPGen and MeterQGen appear here but not in the dead bus, balanced infinite bus
            // or paralleling bus lists.
            scadaItems.Add(new MeterPGen());
            scadaItems.Add(new MeterQGen());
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
