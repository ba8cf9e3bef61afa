using ScadaApplication.Instruments.Generator.ScadaItems;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Generator.Functions
{
	/// <summary>
	/// Defines the hydro generator's dead bus function. It sets the controller function type and
	/// lists its SCADA items. A FunctionHydGenDeadBus panel titled with the all-items string comes
	/// first, then the same meters, LEDs, switch and knobs as the balanced infinite bus function.
	/// </summary>
	public class HydGenDeadBusFunction : Function
	{
		public HydGenDeadBusFunction()
		{
            // Selects the controller's DeadBus type for this function.
            function = LVEmsGeneratorCtrl.FunctionType.DeadBus;
            ScadaItem functionHydGen = new FunctionHydGenDeadBus();
            // Titled before it is added; the single items that follow are added without a title.
            functionHydGen.Title = Resources.Translation.Strings.AllItems;
            scadaItems.Add(functionHydGen);

            // The item order here sets the order of the scadaItems list.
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
