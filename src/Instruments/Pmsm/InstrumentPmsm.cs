using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Instruments.PowerSupply.Functions;

namespace ScadaApplication.Instruments.Pmsm
{
    /// <summary>
    /// The PMSM instrument, holding the functions available for the PMSM.
    /// </summary>
    public class InstrumentPmsm : Instrument
    {
        /// <summary>
        /// Default PMSM constructor.
        /// </summary>
        public InstrumentPmsm()
        {
            // Identifies this instrument as the PMSM.
            instrument = Instruments.Pmsm;

            // Add functions to collection

            Function function = new ScadaApplication.Instruments.Pmsm.Functions.BldcMotorFunction();
            // The functions are added in this order: BLDC motor, PMSM drive, six-step inverter,
            // then wind turbine with PMSG.
            functions.Add(function);

            // The same variable is reused, so each new function must be added before it is
            // reassigned.
            function = new ScadaApplication.Instruments.Pmsm.Functions.PmsmDriveFunction();
            functions.Add(function);

            function = new ScadaApplication.Instruments.Pmsm.Functions.ThreePhase6StepModulationInverterFunction();
            functions.Add(function);

            function = new ScadaApplication.Instruments.Pmsm.Functions.WindTurbinePmsgFunction();
            functions.Add(function);
        }
    }
}
