using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Dynamometer.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to Dynamometer.FuelRackPositionMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterFuelRackPosition : ScadaMeter
    {
        public MeterFuelRackPosition()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Dynamometer.FuelRackPositionMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.FuelRackPosition;
        }
    }
}
