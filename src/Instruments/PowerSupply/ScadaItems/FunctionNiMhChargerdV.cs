using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Full panel of the NiMhChargerdV function, on the shared GenericNiMhFunction layout.
    /// </summary>
    public class FunctionNiMhChargerdV : GenericNiMhFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.PowerSupplyType.NiMhChargerdV;
            base.InitializeControls();
        }
    }
}
