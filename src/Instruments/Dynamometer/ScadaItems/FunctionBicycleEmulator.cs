using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    /// <summary>
    /// Full panel of the BicycleEmulator function, on the shared GenericFunction layout.
    /// </summary>
    public class FunctionBicycleEmulator : GenericFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.LoadType.BicycleEmulator;
            base.InitializeControls();
        }
    }
}
