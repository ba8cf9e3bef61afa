using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Full panel of the NiMhChargerTimedCharge function, on the shared GenericNiMhFunction layout.
    /// </summary>
    public class FunctionNiMhChargerTimedCharge : GenericNiMhFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.PowerSupplyType.NiMhChargerTimedCharge;
            base.InitializeControls();
        }
    }
}
