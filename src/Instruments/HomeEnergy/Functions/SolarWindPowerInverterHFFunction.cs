namespace ScadaApplication.Instruments.HomeEnergy.Functions
{
    /// <summary>
    /// High-Frequency Solar/Wind Power Inverter function.
    /// </summary>
    public class SolarWindPowerInverterHFFunction : Function
    {
        #region Constructor

        /// <summary>
        /// SolarWindPowerInverterHFFunction function constructor.
        /// </summary>
        public SolarWindPowerInverterHFFunction()
        {
            // Ties this function to its home-energy function type; the items below are what this
            // function shows.
            function = LabVolt.LVDacEms.LVEmsCommon.LVEmsHomeEnergy.FunctionType.SolarWindPowerInverterHF;

            // One variable is reused for every item. Each Add keeps the instance it is given, so
            // reassigning the variable later does not change items already added.
            ScadaItem scadaItem;

            // Function item
            scadaItem = new ScadaItems.FunctionSolarWindPowerInverterHF();
            // The function item is added first and titled with the "all items" string. The meters,
            // lamp and switch follow in the order added.
            scadaItem.Title = Resources.Translation.Strings.AllItems;
            scadaItems.Add(scadaItem);

            // Meter item -> Input Voltage
            scadaItem = new ScadaItems.MeterInputVoltage();
            scadaItems.Add(scadaItem);

            // Meter item -> Input Current
            scadaItem = new ScadaItems.MeterInputCurrent();
            scadaItems.Add(scadaItem);

            // Meter item -> Input Power
            scadaItem = new ScadaItems.MeterInputPower();
            scadaItems.Add(scadaItem);

            // Meter item -> Duty Cycle
            scadaItem = new ScadaItems.MeterDutyCycle();
            scadaItems.Add(scadaItem);

            // Meter item -> DC Bus Voltage
            scadaItem = new ScadaItems.MeterDCBusVoltage();
            scadaItems.Add(scadaItem);

            // LED item -> MPPT Searching
            scadaItem = new ScadaItems.LedMpptSearching();
            scadaItems.Add(scadaItem);

            // Switch item -> Start/Stop
            scadaItem = new ScadaItems.SwitchStartStop();
            scadaItems.Add(scadaItem);
        }

        #endregion
    }
}
