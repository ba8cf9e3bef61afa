/*
 * Describes the STATCOM automatic voltage control mode as a list of SCADA items. The list holds
 * one composite panel with every control, then each of those controls again on its own so each one
 * can be placed separately.
 */
namespace ScadaApplication.Instruments.Statcom.Functions
{
    using LabVolt.LVDacEms.LVEmsCommon;
    using ScadaApplication.Instruments.Statcom.ScadaItems;

    public class AutomaticVoltageControlFunction : ScadaApplication.Instruments.Function
    {
        public AutomaticVoltageControlFunction()
        {
            //Statcom function
            this.function = LVEmsStatCom.CtrlMode.AutomaticVoltage;

            //Add all items in function
            FunctionAutomaticVoltageControl statcomAddedWithAllItems = new FunctionAutomaticVoltageControl();
            // The panel's Title setter writes this shared all-items text over the group box
            // caption that its designer code assigned.
            statcomAddedWithAllItems.Title = ScadaApplication.Resources.Translation.Strings.AllItems;

            // Added first, so the composite panel comes before the separate items in the list.
            this.scadaItems.Add(statcomAddedWithAllItems);

            //Add separate items forcomponent unit
            ScadaItem knobAcBusLineVoltage = new KnobAcBusLineVoltage();
            this.scadaItems.Add(knobAcBusLineVoltage);

            ScadaItem switchStartStop = new SwitchStartStop();
            this.scadaItems.Add(switchStartStop);

            ScadaItem meterDCBusVoltage = new MeterDcBusVoltage();
            this.scadaItems.Add(meterDCBusVoltage);

            ScadaItem meterIdRectInv = new MeterIdRectInv();
            this.scadaItems.Add(meterIdRectInv);

            ScadaItem meterIqRectInv = new MeterIqRectInv();
            this.scadaItems.Add(meterIqRectInv);
        }
    }
}
