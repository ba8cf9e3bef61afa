/*
 * Sets up the power measurement function of the synchroscope by choosing its function type and
 * listing its display items. The first item is the whole-function panel, titled with the all-items
 * string; after it come the phase meter, voltage and frequency meters, the active and reactive
 * generator power meters, the status LEDs, the start/stop switch and a relay output selector. This
 * is the largest of the three synchroscope item sets. It differs from the synchro-check relay set
 * by the two power meters and the relay output selector.
 */
using ScadaApplication.Controls;
using System.Windows.Forms;
using ScadaApplication.Resources.Translation;
using OpcUtil.LVDacEms;
using LabVolt.LVDacEms.LVEmsCommon;

namespace ScadaApplication.Instruments.Synchroscope.Functions
{
	public class PowerMeasurementFunction : Function
	{
		public PowerMeasurementFunction()
		{
			function = LVEmsSynchroscope.FunctionType.PowerMeasurement;

			// Every item is created fresh here, so a control type that several functions share
			// gets a separate instance in each function.
			ScadaItem item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.FunctionPowerMeasurement();
			// Only this whole-function panel gets the all-items title; the other items keep their
			// own titles.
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

			// The active and reactive generator power meters appear only in this synchroscope
			// function.
			item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.MeterPGen();
			scadaItems.Add(item);

			item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.MeterQGen();
			scadaItems.Add(item);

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
			// The start/stop switch comes before the relay output selector, and the list keeps
			// that order.
			item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.SwitchStartStop();
			scadaItems.Add(item);

			// No other synchroscope function adds the relay output selector.
			item = new ScadaApplication.Instruments.Synchroscope.ScadaItems.ComboBoxRelayOutput();
			scadaItems.Add(item);
		}
	}
}
