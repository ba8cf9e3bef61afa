/*
 * Defines the hydro generator's paralleling bus function. It sets the ParallelingBus controller
 * type and lists a FunctionHydGenParallelingBus panel titled with the all-items string. The same
 * seventeen single items as the dead bus function follow it.
 */
using ScadaApplication.Instruments.Generator.ScadaItems;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Generator.Functions
{
    public class HydGenParallelingBusFunction : Function
    {
        public HydGenParallelingBusFunction()
        {
            // Selects the controller's ParallelingBus type for this function.
            function = LVEmsGeneratorCtrl.FunctionType.ParallelingBus;
            ScadaItem functionHydGen = new FunctionHydGenParallelingBus();            
            // The title is set before the panel is added, so the panel is already titled when it
            // is stored.
            functionHydGen.Title = Resources.Translation.Strings.AllItems;
            scadaItems.Add(functionHydGen);

            // Each single item is a new instance, so no item object is shared with another
            // function's list.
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
