using System;
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Instruments.AnalogOutput.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.AnalogOutput.Functions
{
    /// <summary>
    /// Summary description for CommandKnobFunction.
    /// </summary>
    public class CommandKnobFunction : Function
    {
        /// <summary>
        /// Stays at the enum default when the parameterless constructor is used, which also adds no
        /// items.
        /// </summary>
        private AoIndex index;

        /// <summary>
        /// Constructor for the analog output instrument function Command Knob.
        /// </summary>
        public CommandKnobFunction()
        {
        }

        /// <summary>
        /// Constructor for the analog output instrument function Command Knob with parameters.
        /// </summary>
        public CommandKnobFunction(AoIndex aoIndex)
        {
            // Stored first because both items created below are built for this channel.
            this.index = aoIndex;

            // Function type
            this.function = LVEmsAnalogOutput.FunctionType.CommandKnob;

            // GroupBox for the Command Knob function
            ScadaItem scadaItem = new FunctionCommandKnob(index);
            // The whole group box is the first item and is titled AllItems, replacing the title
            // set by InitializeControls.
            scadaItem.Title = Strings.AllItems;
            this.scadaItems.Add(scadaItem);

            // Command function is in this instrument group box.
            scadaItem = new KnobCommand(index);
            this.scadaItems.Add(scadaItem);
        }

        /// <summary>
        /// Gets/Sets the index of the corresponding analog output.
        /// </summary>
        public AoIndex Index
        {
            get { return this.index; }
            // Changing the index does not rebuild the items already created for the old channel.
            set { this.index = value; }
        }
    }
}
