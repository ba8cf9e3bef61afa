using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Full panel of the CurrentSourcePos function, on the shared GenericCurrentFunction layout.
    /// </summary>
    public class FunctionCurrentSourcePos : GenericCurrentFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.PowerSupplyType.CurrentSourcePos;
            base.InitializeControls();
        }
    }
}
