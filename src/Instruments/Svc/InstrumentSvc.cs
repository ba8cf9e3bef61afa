namespace ScadaApplication.Instruments.Svc
{
    /// <summary>
    /// Represents a Static Var Compensator (SVC) module as an instrument
    /// </summary>
    public class InstrumentSvc : Instrument
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InstrumentSvc(): base()
        {
            // Identifies this instrument as the SVC before its functions are added.
            instrument = Instruments.Svc;

            // Add functions
            Function function;

            // Functions are listed in insertion order: the two automatic modes, then manual.
            function = new Functions.AutomaticReactivePowerControlFunction();
            functions.Add(function);

            function = new Functions.AutomaticVoltageControlFunction();
            functions.Add(function);

            function = new Functions.ManualFunction();
            functions.Add(function);
        }
    }
}
