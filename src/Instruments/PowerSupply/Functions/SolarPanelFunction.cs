using LabVolt.LVDacEms.LVEmsCommon;
using ScadaApplication.Resources.Translation;
using System.Dynamic;
using static LabVolt.LVDacEms.LVEmsCommon.LVEms8960;

namespace ScadaApplication.Instruments.PowerSupply.Functions
{
    /// <summary>
    /// Function containing the solar panel scada items.
    /// </summary>
    public class SolarPanelFunction : Function
    {
        /// <summary>
        /// The grouping item is added first and the rest follow in the order listed; one variable
        /// is reused for each new item.
        /// </summary>
        public SolarPanelFunction()
        {
            // Marks this function as the solar panel supply.
            function = PowerSupplyType.SolarPanel;

            ScadaItem scadaItem;

            // Add the item grouping all the function's controls
            scadaItem = new ScadaApplication.Instruments.PowerSupply.ScadaItems.FunctionSolarPanel();
            // The grouping item gets the translated "all items" title instead of its own designer
            // title.
            scadaItem.Title = Strings.AllItems;
            // Every item goes into scadaItems, including the grouping item.
            scadaItems.Add(scadaItem);

            // Add ScadaItems to collection
            scadaItem = new ScadaItems.SliderIrradiance();
            scadaItems.Add(scadaItem);

            // Add ScadaItems to collection
            scadaItem = new ScadaItems.MeterVoltage();
            scadaItems.Add(scadaItem);

            // Add ScadaItems to collection
            scadaItem = new ScadaItems.MeterCurrent();
            scadaItems.Add(scadaItem);

            // Add ScadaItems to collection
            scadaItem = new ScadaItems.MeterPower();
            scadaItems.Add(scadaItem);

            // Add ScadaItems to collection
            scadaItem = new ScadaItems.MeterEnergy();
            scadaItems.Add(scadaItem);

            // Add ScadaItems to collection
            scadaItem = new ScadaItems.MeterTemperature();
            scadaItems.Add(scadaItem);

            // Add ScadaItems to collection
            scadaItem = new ScadaItems.LedOverheat();
            scadaItems.Add(scadaItem);

            // Add ScadaItems to collection
            scadaItem = new ScadaItems.SwitchStartStop();
            scadaItems.Add(scadaItem);
        }
    }
}
