/*
 * Defines the STATCOM instrument: it tags itself with the Statcom enum value and registers two
 * control functions in the inherited function list, reactive power first, then voltage.
 */
using ScadaApplication.Instruments.Statcom.Functions;

namespace ScadaApplication.Instruments.Statcom
{
    public class InstrumentStatcom : Instrument
    {
        public InstrumentStatcom()
        {
            // Set instrument enum
            this.instrument = Instruments.Statcom;

            // add all functions
            Function function = new AutomaticReactivePowerControlFunction();
            this.functions.Add(function);

            // The same local is reused for the second function, so list order matches the order of
            // these additions.
            function = new AutomaticVoltageControlFunction();
            this.functions.Add(function);
        }
    }
}
