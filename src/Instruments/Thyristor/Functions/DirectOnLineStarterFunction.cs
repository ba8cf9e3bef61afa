/*
 * Defines the Direct on-line starter function of the thyristor instrument. Its constructor records
 * the function type and fills the inherited scadaItems list: first one combined view, then the
 * single meters, LEDs, heat gauge and buttons. The list holds the same items, in the same order,
 * as SoftStarterFunction; only the function value differs.
 */
using ScadaApplication.Instruments.Thyristor.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Thyristor.Functions
{
    /// <summary>
    /// Represents the function: Direct on-line (DOL) starter
    /// </summary>
    public class DirectOnLineStarterFunction : Function
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DirectOnLineStarterFunction()
            : base()
        {
            function = LabVolt.LVDacEms.LVEmsCommon.LVEmsThyristor.FunctionType.DirectOnLineStarter;

            ScadaItem scadaItem;

            // All items
            scadaItem = new FunctionDirectOnLineStarter() { Title = Strings.AllItems };
            // Added first, so the combined view sits at index 0. The Title initializer runs after
            // that view's constructor and overrides any caption set there.
            scadaItems.Add(scadaItem);

            // Knob/meters/switches

            scadaItem = new MeterLineCurrent();
            scadaItems.Add(scadaItem);

            scadaItem = new MeterRecoveryTime();
            scadaItems.Add(scadaItem);

            scadaItem = new LedMotorRunning();
            scadaItems.Add(scadaItem);

            scadaItem = new LedOverload();
            scadaItems.Add(scadaItem);

            scadaItem = new GaugeHeat();
            scadaItems.Add(scadaItem);

            scadaItem = new ButtonOverload();
            scadaItems.Add(scadaItem);

            scadaItem = new ButtonMotorStart();
            scadaItems.Add(scadaItem);

            scadaItem = new ButtonMotorStop();
            scadaItems.Add(scadaItem);
        }
    }
}
