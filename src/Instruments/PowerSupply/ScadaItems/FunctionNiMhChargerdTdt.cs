using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Full panel of the NiMhChargerdTdt function, on the shared GenericNiMhFunction layout.
    /// </summary>
    public class FunctionNiMhChargerdTdt : GenericNiMhFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.PowerSupplyType.NiMhChargerdTdt;
            base.InitializeControls();
        }
    }
}
