/*
 * Defines the hydro generator's microgrid function, which has the longest item list of the hydro
 * generator functions shown. It sets the Microgrid controller type and adds a
 * FunctionHydGenMicrogrid panel titled with the all-items string. The panel is followed by
 * twenty-three single items.
 */
using ScadaApplication.Instruments.Generator.ScadaItems;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Generator.Functions
{
    public class HydGenMicrogridFunction : Function
    {        
        public HydGenMicrogridFunction()
        {
            // Selects the controller's Microgrid type for this function.
            function = LVEmsGeneratorCtrl.FunctionType.Microgrid;
            ScadaItem functionHydGen = new FunctionHydGenMicrogrid();
            functionHydGen.Title = Resources.Translation.Strings.AllItems;
            scadaItems.Add(functionHydGen);

            scadaItems.Add(new MeterGenVoltage());
            scadaItems.Add(new MeterGenFrequency());
            // Compared with the infinite bus list, this list adds MeterGenSpeed and
            // MeterGridVoltage.
            scadaItems.Add(new MeterGenSpeed());
            scadaItems.Add(new MeterPGen());
            scadaItems.Add(new MeterQGen());
            scadaItems.Add(new MeterGridVoltage());
            scadaItems.Add(new MeterFieldCurrent());
            scadaItems.Add(new MeterFiringAngle());
            scadaItems.Add(new LedEGenLive());
            scadaItems.Add(new LedEBusLive());
            // LedEGenDead and LedEBusDead appear only in this list.
            scadaItems.Add(new LedEGenDead());
            scadaItems.Add(new LedEBusDead());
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
            // ComboBoxRelayOutput is added only for the microgrid function and is the last item.
            scadaItems.Add(new ComboBoxRelayOutput());
        }
    }
}
