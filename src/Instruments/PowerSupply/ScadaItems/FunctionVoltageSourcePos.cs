using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Full panel of the VoltageSourcePos function, on the shared GenericVoltageFunction layout.
    /// </summary>
    public class FunctionVoltageSourcePos : GenericVoltageFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.PowerSupplyType.VoltageSourcePos;
            base.InitializeControls();
        }
    }
}
