/*
 * Sets up the engine load type: the constructor stamps the function with LVEms8960.LoadType.Engine
 * and fills the inherited scadaItems collection. Unlike the other dynamometer functions it takes a
 * fuel-rack-position slider as input and shows a fuel-rack-position meter, and it adds no
 * temperature meter or overheat LED.
 */
using ScadaApplication.Resources.Translation;
using ScadaApplication.Instruments.Dynamometer.ScadaItems;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Dynamometer.Functions
{
    public class EngineFunction : Function
    {
        public EngineFunction()
        {
            function = LVEms8960.LoadType.Engine;

            #region ScadaItems

            ScadaItem scadaItem;

            scadaItem = new FunctionEngine();
            scadaItem.Title = Strings.AllItems;
            scadaItems.Add(scadaItem);

            scadaItem = new SliderFuelRackPosition();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterSpeed();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterTorque();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterPower();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterEnergy();
            scadaItems.Add(scadaItem);

            // The fuel-rack meter takes the place of the temperature meter used elsewhere, so this
            // list has no overheat LED either.
            scadaItem = new MeterFuelRackPosition();
            scadaItems.Add(scadaItem);

            scadaItem = new SwitchStartStop();
            scadaItems.Add(scadaItem);

            #endregion
        }
    }
}
