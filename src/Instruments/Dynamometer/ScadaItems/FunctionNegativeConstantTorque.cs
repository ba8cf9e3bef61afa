using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    /// <summary>
    /// Full panel of the NegativeConstantTorque function, on the shared GenericTorqueFunction layout.
    /// </summary>
    public class FunctionNegativeConstantTorque : GenericTorqueFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.LoadType.NegativeConstantTorque;
            base.InitializeControls();
        }
    }
}
