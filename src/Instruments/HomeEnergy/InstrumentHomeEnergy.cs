/*
 * Builds the home energy instrument by tagging it with its instrument kind and registering four
 * inverter functions in the inherited functions list. They are added in a fixed order, one new
 * object per function.
 */
using ScadaApplication.Instruments.HomeEnergy.Functions;

namespace ScadaApplication.Instruments.HomeEnergy
{
    public class InstrumentHomeEnergy : Instrument
    {
        public InstrumentHomeEnergy()
        {
            instrument = Instruments.HomeEnergy;

            // A single local is reused for each new function, so each Add call receives a distinct
            // instance.
            Function function = new GridTiedInverterFunction();
            functions.Add(function);
            function = new SolarPowerInverterLFFunction();
            functions.Add(function);
            function = new SolarWindPowerInverterHFFunction();
            functions.Add(function);
            function = new StandAloneInverterFunction();
            functions.Add(function);
        }
    }
}
