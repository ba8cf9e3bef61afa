/*
 * Sets up the Battery instrument by adding four function objects to the inherited functions list,
 * in a fixed order, each time the instrument is constructed.
 */
using ScadaApplication.Instruments.Battery.Functions;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Battery
{
    public class InstrumentBattery : Instrument
    {
        public InstrumentBattery()
        {
            instrument = Instruments.Battery;

            // One local is reused for each new function, so only the list keeps the instances.
            Function function = new F131S1PFunction();
            functions.Add(function);

            function = new F131S3PFunction();
            functions.Add(function);

            function = new F2X13S3PFunction();
            functions.Add(function);

            function = new F3X13S3PFunction();
            functions.Add(function);
        }
    }
}
