/*
 * Builds the hydraulic generator instrument. It marks the instance as the Generator instrument and
 * fills the functions list with five new function objects in a fixed order: balanced infinite bus,
 * dead bus, infinite bus, paralleling and microgrid. The instrument is fully populated once
 * construction returns.
 */
namespace ScadaApplication.Instruments.Generator
{
    /// <summary>
    /// Hydraulic generator instrument.
    /// </summary>
    public class InstrumentGenerator : Instrument
    {
        /// <summary>
        /// Instrument constructor.
        /// </summary>
        public InstrumentGenerator()
        {
            instrument = Instruments.Generator;

            // One local is reused, and each function is added right after it is created, so every
            // list entry is a separate instance.
            Function function;

            // Balanced infinite bus
            function = new ScadaApplication.Instruments.Generator.Functions.HydGenBalancedInfiniteBusFunction();
            functions.Add(function);

            // Dead bus
            function = new ScadaApplication.Instruments.Generator.Functions.HydGenDeadBusFunction();
            functions.Add(function);

            // Infinite bus
            function = new ScadaApplication.Instruments.Generator.Functions.HydGenInfiniteBusFunction();
            functions.Add(function);

            // Paralleling
            function = new ScadaApplication.Instruments.Generator.Functions.HydGenParallelingBusFunction();
            functions.Add(function);

            // Microgrid
            function = new ScadaApplication.Instruments.Generator.Functions.HydGenMicrogridFunction();
            functions.Add(function);
        }
    }
}
