
/*
 * Describes the power supply instrument. Its constructor tags the instrument with the PowerSupply
 * kind. It then fills the inherited functions collection with one new object per supported mode,
 * from DC voltage and current sources through AC sources, bus, battery chargers and dischargers to
 * the solar panel. Nothing else runs here, so the collection's contents come entirely from the Add
 * calls below.
 */
namespace ScadaApplication.Instruments.PowerSupply
{
    public class InstrumentPowerSupply : Instrument
    {
        public InstrumentPowerSupply() : base()
        {
            // This runs after the base constructor, so this value wins over anything the base
            // constructor assigned to the field.
            instrument = Instruments.PowerSupply;

            // One local is reused for all nineteen creations. Each object is added right after it
            // is created, so reassigning the variable never drops an entry.
            Function function;
            function = new Functions.DCSourceVoltageFunction();
            functions.Add(function);
            function = new Functions.VoltageSourcePosFunction();
            functions.Add(function);
            function = new Functions.VoltageSourceNegFunction();
            functions.Add(function);
            function = new Functions.DCSourceCurrentFunction();
            functions.Add(function);
            function = new Functions.CurrentSourcePosFunction();
            functions.Add(function);
            function = new Functions.CurrentSourceNegFunction();
            functions.Add(function);
            function = new Functions.ACPowerSourceFunction();
            functions.Add(function);
            function = new Functions.ACPowerSource50HzFunction();
            functions.Add(function);
            function = new Functions.ACPowerSource60HzFunction();
            functions.Add(function);
            function = new Functions.DCBus200VFunction();
            functions.Add(function);
            function = new Functions.LeadAcidBatteryFloatFunction();
            functions.Add(function);
            function = new Functions.LeadAcidBatteryFastFunction();
            functions.Add(function);
            function = new Functions.BatteryDischargerFunction();
            functions.Add(function);
            function = new Functions.NiMhChargerVoltageCutOffFunction();
            functions.Add(function);
            function = new Functions.NiMhChargerTimedChargeFunction();
            functions.Add(function);
            function = new Functions.NiMhChargerdVFunction();
            functions.Add(function);
            function = new Functions.NiMhChargerdTdtFunction();
            functions.Add(function);
            function = new Functions.NiMhChargerThreeStepsFunction();
            functions.Add(function);
            function = new Functions.SolarPanelFunction();
            functions.Add(function);
        }
    }
}
