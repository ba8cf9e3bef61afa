using ScadaApplication.Instruments.DigitalOutputModule.Functions;

namespace ScadaApplication.Instruments.DigitalOutputModule
{
    /// <summary>
    /// Digital output module instrument: one manual function with its 24 outputs.
    /// </summary>
    public class InstrumentDigitalOutputModule : Instrument
    {
        public InstrumentDigitalOutputModule()
        {
            instrument = Instruments.DigitalOutputModule;

            Function function = new DigitalOutputModuleFunction();
            functions.Add(function);
        }
    }
}
