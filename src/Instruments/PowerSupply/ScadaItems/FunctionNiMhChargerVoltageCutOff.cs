using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Full panel of the NiMhChargerVoltageCutOff function, on the shared GenericNiMhFunction layout.
    /// </summary>
    public class FunctionNiMhChargerVoltageCutOff : GenericNiMhFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.PowerSupplyType.NiMhChargerVoltageCutOff;
            base.InitializeControls();
        }
    }
}
