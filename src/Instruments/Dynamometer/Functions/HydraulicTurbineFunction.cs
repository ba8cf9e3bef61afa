/*
 * Sets up the hydraulic-turbine load type: the constructor stamps the function with
 * LVEms8960.LoadType.HydraulicTurbine and fills the inherited scadaItems collection. A vane slider
 * serves as input and a vane-opening meter sits beside the usual speed, torque, power, energy and
 * temperature meters, then come the overheat LED and the start/stop switch.
 */
using ScadaApplication.Resources.Translation;
using ScadaApplication.Instruments.Dynamometer.ScadaItems;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Dynamometer.Functions
{
    public class HydraulicTurbineFunction : Function
    {
        public HydraulicTurbineFunction()
        {
            function = LVEms8960.LoadType.HydraulicTurbine;

            #region ScadaItems

            ScadaItem scadaItem;
            
            scadaItem = new FunctionHydraulicTurbine();
            scadaItem.Title = Strings.AllItems;
            scadaItems.Add(scadaItem);

            scadaItem = new SliderVaneSpeed();
            scadaItems.Add(scadaItem);
            
            // Placed right after its slider, ahead of the shared meters.
            scadaItem = new MeterVaneOpening();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterSpeed();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterTorque();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterPower();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterEnergy();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterTemperature();
            scadaItems.Add(scadaItem);

            scadaItem = new LedOverheat();
            scadaItems.Add(scadaItem);

            scadaItem = new SwitchStartStop();
            scadaItems.Add(scadaItem);

            #endregion
        }
    }
}
