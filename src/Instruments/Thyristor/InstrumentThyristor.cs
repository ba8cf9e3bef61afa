/*
 * Builds the thyristor instrument. Its constructor sets the instrument enum and adds nine function
 * objects in a fixed order, so Functions lists them in that order and ToString shows the
 * translated thyristor name.
 */
using ScadaApplication.Instruments.Thyristor.Functions;

namespace ScadaApplication.Instruments.Thyristor
{
    public class InstrumentThyristor : Instrument
    {
        public InstrumentThyristor()
        {
            // The instrument
            instrument = Instruments.ThyristorCtrl;

            // Add function
            Function function = new DirectOnLineStarterFunction();
            // One variable is reused for each new function; the list keeps every object, so
            // reassigning the variable loses nothing.
            functions.Add(function);

            function = new SinglePhaseACPower();
            functions.Add(function);

            function = new SinglePhaseBridgeFunction();
            functions.Add(function);

            function = new SinglePhaseRectifierFunction();
            functions.Add(function);

            function = new SoftStarterFunction();
            functions.Add(function);

            function = new SolidStateRelayFunction();
            functions.Add(function);

            function = new ThreePhaseACPowerFunction();
            functions.Add(function);

            function = new ThreePhaseBridgeFunction();
            functions.Add(function);

            function = new ThreePhaseBridgeFeedbackFunction();
            functions.Add(function);
        }
    }
}
