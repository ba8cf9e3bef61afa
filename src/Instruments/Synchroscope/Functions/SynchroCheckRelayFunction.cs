/*
 * Sets up the synchro-check relay function of the synchroscope by choosing its function type and
 * listing its display items. The whole-function panel comes first and takes the all-items title.
 * After it come the phase meter, four voltage and frequency meters, eleven status LEDs and the
 * start/stop switch. The set is the power measurement one without the two generator power meters
 * and without the relay output selector.
 */
using ScadaApplication.Controls;
using System.Windows.Forms;
using ScadaApplication.Resources.Translation;
using OpcUtil.LVDacEms;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Synchroscope.Functions
{
	public class SynchroCheckRelayFunction : Function
	{
		public SynchroCheckRelayFunction()
		{
			// The function type is assigned before any item is built.
			function = LVEmsSynchroscope.FunctionType.SynchroCheckRelay;

			// Every item is a new instance owned by this function, even where other synchroscope
			// functions use the same control type.
			ScadaItem item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.FunctionSynchroCheckRelay();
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


			// The LEDs follow straight after the frequency meters because this set has no power
			// meters.
			item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.LedEGenLive();
			scadaItems.Add(item);

			item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.LedEBusLive();
			scadaItems.Add(item);

			item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.LedDeltaE();
			scadaItems.Add(item);

			item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.LedDeltaF();
			scadaItems.Add(item);

			item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.LedDeltaPhi();
			scadaItems.Add(item);

			item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.LedtCB();
			scadaItems.Add(item);

			item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.LedtDead();
			scadaItems.Add(item);

			item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.LedSync();
			scadaItems.Add(item);

			item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.LedEGenDead();
			scadaItems.Add(item);

			item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.LedEBusDead();
			scadaItems.Add(item);

			// The list ends with the start/stop switch because this function adds no relay output
			// selector.
			item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.SwitchStartStop();
			scadaItems.Add(item);
		}
	}
}
