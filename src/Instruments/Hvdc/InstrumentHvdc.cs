/*
 * Registers the Hvdc instrument: the constructor tags it with the Hvdc instrument number and fills
 * the inherited functions list with three function objects.
 */
using ScadaApplication.Instruments.Hvdc.Functions;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Hvdc
{
    public class InstrumentHvdc : Instrument
    {
        /**************************************************************************/
        /* Constructor.                                                           */
        /**************************************************************************/
        public InstrumentHvdc()
        {
            //Initialize instrument number
            instrument = Instruments.Hvdc;

            //Add functions
            Function function = new DualThyristorBridgeFunction();
            // Functions are appended in a fixed order (dual thyristor bridge, monopolar, then
            // twelve pulses), and that is their index order in the list.
            functions.Add(function);
            function = new MonopolarFunction();
            functions.Add(function);
            function = new TwelvePulsesFunction();
            functions.Add(function);
        }
    }
}
