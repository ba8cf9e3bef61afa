using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    /// <summary>
    /// Full panel of the CCWConstantSpeed function, on the shared GenericSpeedFunction layout.
    /// </summary>
    public class FunctionCCWConstantSpeed : GenericSpeedFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.LoadType.CcwConstantSpeed;
            base.InitializeControls();
        }
    }
}
