/*
 * Builds the PWM rectifier instrument by setting its instrument kind and registering its four
 * selectable functions in a fixed order.
 */
using System.Windows.Forms;
using ScadaApplication.Resources.Translation;
using ScadaApplication.Instruments.PwmRectifier.Functions;

namespace ScadaApplication.Instruments.PwmRectifier
{
	public class InstrumentPwmRectifier : Instrument
	{
		public InstrumentPwmRectifier()
		{
			instrument = Instruments.PwmRectifier;

			// The functions list keeps the order of these Add calls, so the three-phase rectifier
			// comes first and the battery storage system last.
			Function func = new ThreePhasePwmRectifierFunction();
			functions.Add(func);
			func = new PwmRectifierWithBuckBoostFunction();
			functions.Add(func);
			func = new ThreePhaseGridTiedSolarInverterFunction();
			functions.Add(func);
			func = new BatteryEnergyStorageSystemFunction();
			functions.Add(func);

		}
	}
}
