/*
 * Defines the Dfig instrument: its constructor sets the inherited instrument value to Dfig and
 * adds one vector control function to functions.
 */
using ScadaApplication.Instruments.Dfig.Functions;

namespace ScadaApplication.Instruments.Dfig
{
  /// <summary>
  /// Summary description for InstrumentDfig
  /// </summary>
public class InstrumentDfig : Instrument 
{
    public InstrumentDfig()
    {
        instrument = Instruments.Dfig;

        Function function;
        function = new VectorControlFunction();
        functions.Add(function);
    }
}
}
