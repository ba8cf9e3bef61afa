using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Full panel of the NiMhChargerThreeSteps function, on the shared GenericNiMhFunction layout.
    /// </summary>
    public class FunctionNiMhChargerThreeSteps : GenericNiMhFunction
    {
        public override void InitializeControls()
        {
            function = LVEms8960.PowerSupplyType.NiMhChargerThreeSteps;
            base.InitializeControls();
        }
    }
}
