using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    /// <summary>
    /// Full panel of the PositiveConstantTorque function, on the shared GenericTorqueFunction layout.
    /// </summary>
    public class FunctionPositiveConstantTorque : GenericTorqueFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.LoadType.PositiveConstantTorque;
            base.InitializeControls();
        }
    }
}
