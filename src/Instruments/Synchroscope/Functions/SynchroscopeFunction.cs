/*
 * Sets up the plain synchroscope function, the smallest of the three synchroscope item sets. It
 * has the whole-function panel, the phase meter, the voltage and frequency meters and the
 * start/stop switch, but no status LEDs.
 */
using ScadaApplication.Controls;
using System.Windows.Forms;
using ScadaApplication.Resources.Translation;
using OpcUtil.LVDacEms;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Synchroscope.Functions
{
	public class SynchroscopeFunction : Function
	{
		public SynchroscopeFunction()
		{
			// The function type is assigned before the items are built.
			function = LVEmsSynchroscope.FunctionType.Synchroscope;

			ScadaItem item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.FunctionSynchroscope();
			item.Title = Strings.AllItems;
			scadaItems.Add(item);

			item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.AnalogMeterPhase();
			scadaItems.Add(item);

			item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.MeterGenVoltage();
			scadaItems.Add(item);

			item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.MeterBusVoltage();
			scadaItems.Add(item);

			item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.MeterEGenLessEBus();
			scadaItems.Add(item);

			item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.MeterGenFrequency();
			scadaItems.Add(item);

			item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.MeterBusFrequency();
			scadaItems.Add(item);

			// The switch follows straight after the meters because this function has no LEDs.
			item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.SwitchStartStop();
			scadaItems.Add(item);
		}
	}
}
