/*
 * Creates the dynamometer instrument. It tags the object with the Dynamometer instrument value and
 * fills the inherited functions collection with fourteen function objects. They are added in the
 * order they are listed, starting with the two-quadrant constant-torque function and ending with
 * the bicycle emulator.
 */
using ScadaApplication.Resources.Translation;

using ScadaApplication.Instruments.Dynamometer.Functions;


namespace ScadaApplication.Instruments.Dynamometer
{
    public class InstrumentDynamometer : Instrument
    {        
		public InstrumentDynamometer()
		{
            // The instrument kind is set before any function is added, so the object is already
            // tagged when the collection is filled.
            instrument = Instruments.Dynamometer;
            // One local is reused for every function. Each new object is added before the variable
            // is reassigned, so reassigning it never drops an earlier instance from the
            // collection.
            Function function;

            function = new TwoQuadrantConstantTorqueFunction();            
            functions.Add(function);

            function = new CWPrimeMoverBrakeFunction();            
            functions.Add(function);

            function = new CCWPrimeMoverBrakeFunction();
            functions.Add(function);

            function = new CWConstantSpeedFunction();
            functions.Add(function);

            function = new CCWConstantSpeedFunction();
            functions.Add(function);

            function = new PositiveConstantTorqueFunction();
            functions.Add(function);

            function = new NegativeConstantTorqueFunction();
            functions.Add(function);

            function = new FourQuadrantConstantSpeedFunction();
            functions.Add(function);

            function = new MechanicalLoadFunction();
            functions.Add(function);

            function = new SpeedSweepFunction();
            functions.Add(function);

            function = new WindTurbineFunction();
            functions.Add(function);

            function = new HydraulicTurbineFunction();
            functions.Add(function);

            function = new EngineFunction();
            functions.Add(function);

            function = new BicycleEmulatorFunction();
            functions.Add(function);
        }        
    }
}
