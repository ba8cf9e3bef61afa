/*
 * Defines the battery energy storage system function of the PWM rectifier instrument by filling
 * the inherited scadaItems list with the items that belong to it. The constructor first tags the
 * function type. It then adds one combined panel, followed by the separate control, input box,
 * meter, switch and error message items. Only the combined panel is given a title here.
 */
using ScadaApplication.Resources.Translation;
using static LabVolt.LVDacEms.LVEmsCommon.LVEmsPwmRectifier;

namespace ScadaApplication.Instruments.PwmRectifier.Functions
{
    public class BatteryEnergyStorageSystemFunction : Function
    {
        public BatteryEnergyStorageSystemFunction()
        {
            // Tags this function with its enum value; the other function classes set their own
            // value the same way.
            function = FunctionType.BatteryEnergyStorageSystem;

            ScadaItem item;

            // The first entry is the panel for the whole function, retitled with the translated
            // all-items text.
            item = new ScadaItems.FunctionBatteryEnergyStorageSystem();
            item.Title = Strings.AllItems;
            scadaItems.Add(item);

            // The remaining items keep their own titles and are added in the order written here.
            item = new ScadaItems.ComboBoxControlType();
            scadaItems.Add(item);

            item = new ScadaItems.InputBoxNominalFreq();
            scadaItems.Add(item);

            item = new ScadaItems.InputBoxRefVoltage();
            scadaItems.Add(item);

            item = new ScadaItems.InputBoxRefVoltageRamp();
            scadaItems.Add(item);

            item = new ScadaItems.InputBoxRefActivePower();
            scadaItems.Add(item);

            item = new ScadaItems.InputBoxRefReactivePower();
            scadaItems.Add(item);

            item = new ScadaItems.MeterBatteryVoltage();
            scadaItems.Add(item);

            item = new ScadaItems.MeterBatteryCurrent();
            scadaItems.Add(item);

            item = new ScadaItems.MeterBatteryPower();
            scadaItems.Add(item);

            item = new ScadaItems.MeterDcBusVoltage();
            scadaItems.Add(item);

            item = new ScadaItems.MeterActivePower();
            scadaItems.Add(item);

            item = new ScadaItems.MeterReactivePower();
            scadaItems.Add(item);

            item = new ScadaItems.SwitchStartStop();
            scadaItems.Add(item);

            item = new ScadaItems.TextErrorMessage();
            scadaItems.Add(item);
        }
    }
}
