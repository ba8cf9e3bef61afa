/*
 * Builds the LF-transformer solar inverter function. The constructor sets its function type and
 * fills scadaItems in list order: first the combined panel, then the four input meters, the MPPT
 * searching LED and the start/stop switch as separate items.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using ScadaApplication.Instruments.HomeEnergy.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.HomeEnergy.Functions
{
    public class SolarPowerInverterLFFunction: Function
    {
        public SolarPowerInverterLFFunction()
        {
            function = LVEmsHomeEnergy.FunctionType.SolarPowerInverterLFTransformer;

            ScadaItem si;
            si = new FunctionSolarPowerInverterLF();
            // Through FunctionSolarPowerInverterLF's Title setter, this value replaces the
            // designer caption of its group box and is also passed to base.Title.
            si.Title = Strings.AllItems;
            scadaItems.Add(si);
            si = new MeterInputVoltage();
            scadaItems.Add(si);
            si = new MeterInputCurrent();
            scadaItems.Add(si);
            si = new MeterInputPower();
            scadaItems.Add(si);
            si = new MeterInputEnergy();
            scadaItems.Add(si);
            si = new LedMpptSearching();
            scadaItems.Add(si);
            si = new SwitchStartStop();
            scadaItems.Add(si);
        }
    }
}
