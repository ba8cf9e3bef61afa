/*
 * Describes the chopper/inverter controller as an instrument. The constructor tags the instance
 * with the ChopperCtrl instrument type, then fills the inherited functions collection with
 * fourteen newly created function objects, one per supported circuit or drive mode, so every
 * instance gets its own set.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using ScadaApplication.Instruments.Chopper.Functions;

namespace ScadaApplication.Instruments.Chopper
{
    public class InstrumentChopper : Instrument
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public InstrumentChopper()
        {            
            // Instrument type 
            instrument = Instruments.ChopperCtrl;

            // Functions of instrument
            Function function = new BoostChopperFunction();
            // One local variable is reused for every entry. Reassigning it later does not change
            // objects already added, because Add receives the reference the variable holds at that
            // moment.
            functions.Add(function);

            function = new BoostChopperFeedbackFunction();
            functions.Add(function);

            function = new BuckBoostChopperFunction();
            functions.Add(function);

            function = new BuckChopperFeedbackFunction();
            functions.Add(function);

            function = new BuckChopperHighFunction();
            functions.Add(function);

            function = new BuckChopperLowFunction();
            functions.Add(function);

            function = new FourQuadrantChopperFunction();
            functions.Add(function);

            function = new FourQuadrantDcMotorFunction();
            functions.Add(function);

            function = new FourQuadrantDcMotorWithoutIFunction();
            functions.Add(function);

            function = new InsulatedDcToDcConverterFunction();
            functions.Add(function);

            function = new SinglePhaseHalfBridgeFunction();
            functions.Add(function);

            function = new SinglePhaseFullBridgeFunction();
            functions.Add(function);

            function = new ThreePhaseInverterFunction();
            functions.Add(function);

            function = new ThreePhasePwmConstantVfFunction();
            // The Add calls run in sequence, so this entry is added last.
            functions.Add(function);
        }
    }
}
