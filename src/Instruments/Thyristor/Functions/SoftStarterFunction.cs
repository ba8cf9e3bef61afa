/*
 * Defines the Soft starter function of the thyristor instrument. Its constructor records the
 * function type and fills the inherited scadaItems list. A combined view comes first, followed by
 * line current and recovery time meters, motor running and overload LEDs, a heat gauge, and
 * overload, start and stop buttons.
 */
using ScadaApplication.Instruments.Thyristor.ScadaItems;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Thyristor.Functions
{
    /// <summary>
    /// Represents the function: Soft starter
    /// </summary>
    public class SoftStarterFunction : Function
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SoftStarterFunction()
            : base()
        {
            function = LabVolt.LVDacEms.LVEmsCommon.LVEmsThyristor.FunctionType.SoftStarter;

            ScadaItem scadaItem;

            // All items
            scadaItem = new FunctionSoftStarter() { Title = Strings.AllItems };
            // Index 0 is the combined view; its Title is assigned after its constructor has run.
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
