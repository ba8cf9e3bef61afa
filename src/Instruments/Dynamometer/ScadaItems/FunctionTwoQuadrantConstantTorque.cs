using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    /// <summary>
    /// Full panel of the TwoQuadrantConstantTorque function, on the shared GenericTorqueFunction layout.
    /// </summary>
    public class FunctionTwoQuadrantConstantTorque : GenericTorqueFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.LoadType.TwoQuadrantConstantTorque;
            base.InitializeControls();
        }
    }
}
