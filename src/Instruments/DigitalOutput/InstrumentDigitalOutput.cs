/*
 * Builds the digital-output instrument: the constructor tags it as Instruments.DigitalOutput and
 * registers a single DigitalOutputFunction in the inherited functions list.
 */
using ScadaApplication.Instruments.DigitalOutput.Functions;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.DigitalOutput
{
    public class InstrumentDigitalOutput : Instrument
    {
        public InstrumentDigitalOutput()
        {
            instrument = Instruments.DigitalOutput;

            Function function;

            function = new DigitalOutputFunction();
            functions.Add(function);
        }
    }
}
