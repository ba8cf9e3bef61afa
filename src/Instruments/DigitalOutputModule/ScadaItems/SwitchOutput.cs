using System;
using OpcUtil;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.DigitalOutputModule.ScadaItems
{
    /// <summary>
    /// Switch bound to one output of the Digital Output Module, or of the Digital Output
    /// instrument when its index is Instruments.DigitalOutput. SwitchOutput1 to SwitchOutput24 only
    /// give the output number.
    /// </summary>
    public class SwitchOutput : ScadaSwitch
    {
        private int output;

        public SwitchOutput(int output, Instruments instrument)
        {
            this.output = output;
            this.index = (int)instrument;
            InitializeControls();
        }

        /// <summary>
        /// The outputs of the instrument the index names; computer must be connected.
        /// </summary>
        public static DataItemSwitch[] GetOutputs(Computer computer, int index)
        {
            DataApp dataApp = computer.Connection.OpcApp;
            return index == (int)Instruments.DigitalOutput ? dataApp.DigitalOutput.Outputs : dataApp.DigitalOutputModule.Outputs;
        }

        public override void Connect()
        {
            SetOpcBinding(GetOutputs(computer, index)[output - 1]);
        }

        public override void InitializeControls()
        {
            Title = Strings.ResourceManager.GetString("Output" + output);
        }

        /// <summary>
        /// The copy is bound to the same instrument.
        /// </summary>
        public override ScadaItem Clone()
        {
            return (ScadaItem)Activator.CreateInstance(GetType(), (Instruments)index);
        }
    }
}
