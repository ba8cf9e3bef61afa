/*
 * Sets up the metering instrument by tagging its instrument kind and registering a single
 * MeteringFunction as its only function.
 */
using ScadaApplication.Instruments.Metering.Functions;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Metering {
    public class InstrumentMetering: Instrument {

        public InstrumentMetering() {
            instrument = ScadaApplication.Instruments.Instruments.Metering;
            Function func = new MeteringFunction();
            functions.Add(func);
        }
    }
}
