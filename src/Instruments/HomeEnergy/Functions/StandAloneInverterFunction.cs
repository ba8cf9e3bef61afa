namespace ScadaApplication.Instruments.HomeEnergy.Functions
{
    /// <summary>
    /// Stand-Alone Inverter function.
    /// </summary>
    public class StandAloneInverterFunction : Function
    {
        #region Constructor

        /// <summary>
        /// StandAloneInverterFunction function constructor.
        /// </summary>
        public StandAloneInverterFunction()
        {
            // Ties this function to the stand-alone inverter type among the home-energy functions.
            function = LabVolt.LVDacEms.LVEmsCommon.LVEmsHomeEnergy.FunctionType.StandAloneInverter;

            ScadaItem scadaItem;

            // Function item
            scadaItem = new ScadaItems.FunctionStandAloneInverter();
            // Titled with the same "all items" string as the other home-energy function item, and
            // added ahead of the individual items.
            scadaItem.Title = Resources.Translation.Strings.AllItems;
            scadaItems.Add(scadaItem);

            // Meter item -> Duty Cycle
            scadaItem = new ScadaItems.MeterDutyCycle();
            // Duty cycle, DC bus and the start/stop switch are also used by the HF inverter, but
            // each function gets its own new instances.
            scadaItems.Add(scadaItem);

            // Meter item -> DC Bus Voltage
            scadaItem = new ScadaItems.MeterDCBusVoltage();
            scadaItems.Add(scadaItem);

            // Meter item -> Battery Voltage
            scadaItem = new ScadaItems.MeterBatteryVoltage();
            scadaItems.Add(scadaItem);

            // LED item -> Overload
            scadaItem = new ScadaItems.LedOverload();
            scadaItems.Add(scadaItem);

            // Switch item -> Start/Stop
            scadaItem = new ScadaItems.SwitchStartStop();
            scadaItems.Add(scadaItem);
        }

        #endregion
    }
}
