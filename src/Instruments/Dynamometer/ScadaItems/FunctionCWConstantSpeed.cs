using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    /// <summary>
    /// Full panel of the CWConstantSpeed function, on the shared GenericSpeedFunction layout.
    /// </summary>
    public class FunctionCWConstantSpeed : GenericSpeedFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.LoadType.CwConstantSpeed;
            base.InitializeControls();
        }
    }
}
