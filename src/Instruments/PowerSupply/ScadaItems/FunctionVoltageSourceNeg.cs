using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Full panel of the VoltageSourceNeg function, on the shared GenericVoltageFunction layout.
    /// </summary>
    public class FunctionVoltageSourceNeg : GenericVoltageFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.PowerSupplyType.VoltageSourceNeg;
            base.InitializeControls();
        }
    }
}
