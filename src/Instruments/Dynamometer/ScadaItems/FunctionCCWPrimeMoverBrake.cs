using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    /// <summary>
    /// Full panel of the CCWPrimeMoverBrake function, on the shared GenericSpeedFunction layout.
    /// </summary>
    public class FunctionCCWPrimeMoverBrake : GenericSpeedFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.LoadType.CcwPrimeMoverBrake;
            base.InitializeControls();
        }
    }
}
