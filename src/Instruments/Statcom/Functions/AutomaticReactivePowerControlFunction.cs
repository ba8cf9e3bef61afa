namespace ScadaApplication.Instruments.Statcom.Functions
{
    using LabVolt.LVDacEms.LVEmsCommon;
    using ScadaApplication.Instruments.Statcom.ScadaItems;

    /// <summary>
    /// Same layout as voltage mode, with the AutomaticReactivePowerControl mode and a plant
    /// reactive current setpoint.
    /// </summary>
    public class AutomaticReactivePowerControlFunction : ScadaApplication.Instruments.Function
    {
        public AutomaticReactivePowerControlFunction()
        {
            //Statcom function
            this.function = LVEmsStatCom.CtrlMode.AutomaticReactivePowerControl;

            //Add all items in function
            FunctionAutomaticReactivePowerControl statcomAddedWithAllItems = new FunctionAutomaticReactivePowerControl();
            statcomAddedWithAllItems.Title = ScadaApplication.Resources.Translation.Strings.AllItems;

            this.scadaItems.Add(statcomAddedWithAllItems);

            //Add separate items forcomponent unit
            ScadaItem knobPlantReactiveCurrent = new KnobPlantReactiveCurrent();
            // This knob takes the place of the AC bus line voltage knob. The switch and meters
            // match the voltage mode list.
            this.scadaItems.Add(knobPlantReactiveCurrent);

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
