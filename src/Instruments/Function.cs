/*
 * Abstract base for an instrument function: it holds the enum value that names the function and a
 * list of ScadaItem controls, and it displays as that enum's translated text.
 */
using System;
using System.Collections.Generic;
using LabVolt.Settings;

namespace ScadaApplication.Instruments
{
    public abstract class Function
    {
        protected Enum function;

        public List<ScadaItem> ScadaItems
        {
            get { return scadaItems; }
        }
        protected List<ScadaItem> scadaItems = new List<ScadaItem>();

        public override string ToString()
        {
            return EnumLocalization.GetTranslatedText(function);
        }

        protected Function() {}
    }
}
