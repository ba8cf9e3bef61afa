using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Generator.ScadaItems
{
    /// <summary>
    /// Stand-alone lamp bound to Generator.SyncLed.
    /// It shows nothing live until Connect binds it.
    /// </summary>
    public class LedSync : ScadaLed
    {
        public LedSync()
        {
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Generator.SyncLed);
        }

        public override void InitializeControls()
        {
            Title = Strings.Sync;
        }
    }
}
