/*
 * Builds the analog output instrument for one of two outputs. Index Ao0 makes it stand for the
 * first output and any other index for the second. It then adds a command knob function and a
 * function generator function, each built with that same index.
 */
using System;
using OpcUtil.LVDacEms;
using ScadaApplication.Instruments.AnalogOutput.Functions;

namespace ScadaApplication.Instruments.AnalogOutput
{
    public class InstrumentAnalogOutput : Instrument
    {
        private AoIndex index;
        public InstrumentAnalogOutput(AoIndex aoIndex)
            : base()
        {
            this.index = aoIndex;

            if (index == AoIndex.Ao0)
                instrument = Instruments.AnalogOutput1;
            else
                instrument = Instruments.AnalogOutput2;

            Function function = new CommandKnobFunction(index);
            functions.Add(function);

            function = new FunctionGeneratorFunction(index);
            functions.Add(function);
        }

        public AoIndex Index
        {
            get { return index; }
            set { index = value; }
        }
    }
}
