using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    /// <summary>
    /// Full panel of the FourQuadrantConstantSpeed function, on the shared GenericSpeedFunction layout.
    /// </summary>
    public class FunctionFourQuadrantConstantSpeed : GenericSpeedFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.LoadType.FourQuadrantConstantSpeed;
            base.InitializeControls();
        }
    }
}
