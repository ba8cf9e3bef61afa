using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.HomeEnergy.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to HomeEnergy.InputEnergyMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterInputEnergy : ScadaMeter
    {
        public MeterInputEnergy()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.HomeEnergy.InputEnergyMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.InputEnergy;
        }
    }
}
