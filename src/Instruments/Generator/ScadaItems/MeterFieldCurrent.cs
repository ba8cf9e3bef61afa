using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Generator.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to Generator.FieldCurrentMeter.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class MeterFieldCurrent : ScadaMeter
    {
        public MeterFieldCurrent()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Generator.FieldCurrentMeter);
        }

        public override void InitializeControls()
        {
            Title = Strings.FieldCurrent;
        }
    }
}
