/*
 * Groups the functions of one instrument. A subclass sets the instrument enum and fills the
 * functions list in its constructor, and ToString gives the translated instrument name for
 * display.
 */
using System.Collections.Generic;
using LabVolt.Settings;

namespace ScadaApplication.Instruments
{
    public class Instrument
    {
        protected Instruments instrument;

        public List<Function> Functions
        {
            get { return functions; }
        }
        protected List<Function> functions = new List<Function>();

        public override string ToString()
        {
            return EnumLocalization.GetTranslatedText(instrument);
        }

        public Instruments InstrumentEnum
        {
            get { return instrument; }
        }

        public Instrument() {}
    }
}
