using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    /// <summary>
    /// Full panel of the SpeedSweep function, on the shared GenericFunction layout.
    /// </summary>
    public class FunctionSpeedSweep : GenericFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.LoadType.SpeedSweep;
            base.InitializeControls();
        }
    }
}
