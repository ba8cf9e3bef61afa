using System;
using ScadaApplication.Instruments.AnalogOutput.ScadaItems;
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.AnalogOutput.Functions
{
    /// <summary>
    /// Summary description for FunctionGeneratorFunction.
    /// </summary>
    public class FunctionGeneratorFunction : Function
    {
        /// <summary>
        /// Stays at the enum default when the parameterless constructor is used, which also adds no
        /// items.
        /// </summary>
        private AoIndex index;

        /// <summary>
        /// Constructor for the analog output instrument function Function Generator.
        /// </summary>
        public FunctionGeneratorFunction()
        {
        }

        /// <summary>
        /// Constructor for the analog output instrument function Function Generator with parameters.
        /// </summary>
        public FunctionGeneratorFunction(AoIndex aoIndex)
        {
            // Stored first because every item created below is built for this channel.
            this.index = aoIndex;

            // Function type
            this.function = LVEmsAnalogOutput.FunctionType.FunctionGenerator;

            // GroupBox for the Function Generator function
            ScadaItem scadaItem = new FunctionFunctionGenerator(this.index);
            // The whole group box comes first and is titled AllItems. This replaces the title
            // InitializeControls gave it.
            scadaItem.Title = Strings.AllItems;
            this.scadaItems.Add(scadaItem);

            // Frequency function is in this instrument group box.
            scadaItem = new KnobFrequency(this.index);
            // Each control is also offered as its own item, in the same order as in the group box:
            // frequency, amplitude, then start/stop.
            this.scadaItems.Add(scadaItem);

            // Amplitude function is in this instrument group box.
            scadaItem = new KnobAmplitude(this.index);
            this.scadaItems.Add(scadaItem);

            // Start/Stop function is in this instrument group box.
            scadaItem = new SwitchStartStop(this.index);
            this.scadaItems.Add(scadaItem);
        }

        /// <summary>
        /// Gets/Sets the index of the corresponding analog output.
        /// </summary>
        public AoIndex Index
        {
            get { return this.index; }
            // Changing the index does not rebuild or rebind the items already created for the old
            // channel.
            set { this.index = value; }
        }

    }
}
