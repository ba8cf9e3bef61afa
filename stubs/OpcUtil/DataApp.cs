// Stand-in for the outside library OpcUtil.LVDacEms: DataApp, every instrument of one lab computer
// as its data server offers them.
using System.Collections.Generic;
using System.Reflection;

namespace OpcUtil.LVDacEms
{
    /// <summary>
    /// The instruments of one computer, with the state of its connection.
    /// </summary>
    public class DataApp
    {
        private readonly List<DataItem> items = new List<DataItem>();

        public DataApp()
        {
            this.ProductKey.Name = "ProductKey";
            this.items.Add(this.ProductKey);
            foreach (PropertyInfo property in GetType().GetProperties())
            {
                OpcInst instrument = property.GetValue(this, null) as OpcInst;
                if (instrument != null)
                {
                    instrument.Collect(property.Name, this.items);
                }
            }
        }

        public OpcInstAnalogOutput AnalogOutput1 { get; } = new OpcInstAnalogOutput();
        public OpcInstAnalogOutput AnalogOutput2 { get; } = new OpcInstAnalogOutput();
        public OpcInstBatteryModule BatteryModule { get; } = new DataInstBatteryModule();
        public OpcInstChopperCtrl ChopperCtrl { get; } = new OpcInstChopperCtrl();
        public OpcInstDfig Dfig { get; } = new OpcInstDfig();
        public OpcInstDigitalOutput DigitalOutput { get; } = new OpcInstDigitalOutput();
        public OpcInstDigitalOutput DigitalOutputModule { get; } = new OpcInstDigitalOutput();
        public OpcInstDynamometer Dynamometer { get; } = new OpcInstDynamometer();
        public OpcInstGenerator Generator { get; } = new OpcInstGenerator();
        public OpcInstHomeEnergy HomeEnergy { get; } = new OpcInstHomeEnergy();
        public OpcInstHvdc Hvdc { get; } = new OpcInstHvdc();
        public OpcInstMetering Metering { get; } = new OpcInstMetering();
        public OpcInstPmsm Pmsm { get; } = new DataInstPmsm();
        public OpcInstPowerSupply PowerSupply { get; } = new DataInstPowerSupply();
        public OpcInstPwmRectifier PwmRectifier { get; } = new OpcInstPwmRectifier();
        public OpcInstStatcom Statcom { get; } = new OpcInstStatcom();
        public OpcInstSvc Svc { get; } = new OpcInstSvc();
        public OpcInstSynchroscope Synchroscope { get; } = new OpcInstSynchroscope();
        public OpcInstThyristor Thyristor { get; } = new OpcInstThyristor();

        /// <summary>
        /// True once the server has been read since the connection started.
        /// </summary>
        public DataItemBool LvdacConnectedToOpc { get; } = new DataItemBool();

        public DataItemText ProductKey { get; } = new DataItemText();

        /// <summary>
        /// Every data item of the server, by name.
        /// </summary>
        internal List<DataItem> Items { get { return this.items; } }
    }
}
