using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Chopper.ScadaItems
{
    /// <summary>
    /// Stand-alone knob bound to ChopperCtrl.ModulationIndexKnob.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class KnobModulationIndex : ScadaInput
    {
        public KnobModulationIndex()
        {
            InitializeControls();
            UpdateInterface();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.ChopperCtrl.ModulationIndexKnob);
        }

        public override void InitializeControls()
        {
            Title = Strings.ModulationIndex;
            MaxText = "";
            ZeroText = "";
            MinText = "";
            InputType = InputTypeEnum.Knob;
        }
    }
}
