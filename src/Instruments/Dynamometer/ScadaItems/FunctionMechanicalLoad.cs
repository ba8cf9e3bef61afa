using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    /// <summary>
    /// Full panel of the MechanicalLoad function, on the shared GenericFunction layout.
    /// </summary>
    public class FunctionMechanicalLoad : GenericFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.LoadType.MechanicalLoad;
            base.InitializeControls();
        }
    }
}
