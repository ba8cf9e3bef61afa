using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    /// <summary>
    /// Full panel of the CWPrimeMoverBrake function, on the shared GenericSpeedFunction layout.
    /// </summary>
    public class FunctionCWPrimeMoverBrake : GenericSpeedFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.LoadType.CwPrimeMoverBrake;
            base.InitializeControls();
        }
    }
}
