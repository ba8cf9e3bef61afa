namespace ScadaApplication.Instruments.Synchroscope
{
    using LabVolt.LVDacEms.LVEmsCommon;
    using ScadaApplication.Instruments.Synchroscope.Functions;

    /// <summary>
    /// This class represents the instrument Synchroscope.
    /// </summary>
    public class InstrumentSynchroscope : Instrument
    {
        /// <summary>
        /// The three functions are added in this order. Reordering them changes their positions in
        /// the functions list.
        /// </summary>
        public InstrumentSynchroscope()
        {
            //Synchroscope instrument
            this.instrument = ScadaApplication.Instruments.Instruments.Synchroscope; 

            //Synchroscope function
            Function function = new SynchroscopeFunction();
            this.functions.Add(function);

            //SynchroCheckRelay Function
            function = new SynchroCheckRelayFunction();
            this.functions.Add(function);

            //Power Measurement Function
            function = new PowerMeasurementFunction();
            this.functions.Add(function);
        }
    }
}
