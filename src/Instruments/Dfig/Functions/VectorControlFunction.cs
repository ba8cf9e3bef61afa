/*
 * Defines the DFIG vector-control function. The constructor sets the VectorControl type and fills
 * scadaItems with a full panel first, then a speed-command knob, an encoder LED and a start/stop
 * switch as separate items.
 */
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Instruments.Dfig.ScadaItems;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Dfig.Functions
{
    public class VectorControlFunction : Function
    {
        public VectorControlFunction()
        {            
            // Function of instrument:
            function = LVEmsDfig.FunctionType.VectorControl;

            // Add scada items to allow instrument resizing
            ScadaItem si = new FunctionVectorControl();
            // Only the full panel gets its title here; the other items keep their own.
            si.Title = ScadaApplication.Resources.Translation.Strings.AllItems;
            scadaItems.Add(si);

            // Add individual items
            si = new KnobSpeedCommand();
            scadaItems.Add(si);

            si = new LedEncoder();
            scadaItems.Add(si);
            
            si = new SwitchStartStop();
            scadaItems.Add(si);
        }
    }
}
