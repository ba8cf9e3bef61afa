// Stand-in for the outside library OpcUtil.LVDacEms: the lab's instruments as the data server
// offers them. Each OpcInst* class is a plain list of the data items the program binds; the items
// are named after their members ("ChopperCtrl.DutyCycleMeter") by OpcInst.Collect.
using System.Collections.Generic;
using System.Reflection;

namespace OpcUtil.LVDacEms
{
    /// <summary>
    /// The two analog outputs.
    /// </summary>
    public enum AoIndex
    {
        Ao0,
        Ao1
    }

    /// <summary>
    /// Base of the instruments: names each data item after its member.
    /// </summary>
    public abstract class OpcInst
    {
        internal void Collect(string prefix, List<DataItem> items)
        {
            foreach (PropertyInfo property in GetType().GetProperties())
            {
                object value = property.GetValue(this, null);
                if (value is DataItem)
                {
                    ((DataItem)value).Name = prefix + "." + property.Name;
                    items.Add((DataItem)value);
                }
                else if (value is DataItem[])
                {
                    DataItem[] array = (DataItem[])value;
                    for (int i = 0; i < array.Length; i++)
                    {
                        array[i].Name = prefix + "." + property.Name + "[" + i + "]";
                        items.Add(array[i]);
                    }
                }
            }
        }

        protected static T[] Array<T>(int count) where T : new()
        {
            T[] array = new T[count];
            for (int i = 0; i < count; i++)
            {
                array[i] = new T();
            }
            return array;
        }
    }

    /// <summary>
    /// One analog output: command knob and function generator.
    /// </summary>
    public class OpcInstAnalogOutput : OpcInst
    {
        public DataItemKnob Amplitude { get; } = new DataItemKnob();
        public DataItemKnob Command { get; } = new DataItemKnob();
        public DataItemKnob Frequency { get; } = new DataItemKnob();
        public DataItemSwitch Started { get; } = new DataItemSwitch();
    }

    /// <summary>
    /// The battery module.
    /// </summary>
    public class OpcInstBatteryModule : OpcInst
    {
        public DataItemMeter CurrentValueMeter { get; } = new DataItemMeter();
        public DataItemMeter EnergyValueMeter { get; } = new DataItemMeter();
        public DataItemMeter PowerValueMeter { get; } = new DataItemMeter();
        public DataItemMeter SocValueMeter { get; } = new DataItemMeter();
        public DataItemSwitch StartStopToggle { get; } = new DataItemSwitch();
        public DataItemMeter TemperatureValueMeter { get; } = new DataItemMeter();
        public DataItemMeter VoltageValueMeter { get; } = new DataItemMeter();
    }

    /// <summary>
    /// The chopper/inverter control.
    /// </summary>
    public class OpcInstChopperCtrl : OpcInst
    {
        public DataItemKnob CommandKnob { get; } = new DataItemKnob();
        public DataItemKnob DutyCycleKnob { get; } = new DataItemKnob();
        public DataItemMeter DutyCycleMeter { get; } = new DataItemMeter();
        public DataItemKnob FrequencyKnob { get; } = new DataItemKnob();
        public DataItemMeter IRefLimitedMeter { get; } = new DataItemMeter();
        public DataItemMeter IRefMeter { get; } = new DataItemMeter();
        public DataItemKnob ModulationIndexKnob { get; } = new DataItemKnob();
        public DataItemMeter NRefLimitedMeter { get; } = new DataItemMeter();
        public DataItemMeter NRefMeter { get; } = new DataItemMeter();
        public DataItemKnob PeakVoltageKnob { get; } = new DataItemKnob();
        public DataItemKnob SpeedKnob { get; } = new DataItemKnob();
        public DataItemSwitch StartStopToggle { get; } = new DataItemSwitch();
        public DataItemKnob SwitchingFreqKnob { get; } = new DataItemKnob();
    }

    /// <summary>
    /// The doubly-fed induction generator control.
    /// </summary>
    public class OpcInstDfig : OpcInst
    {
        public DataItemLed EncoderLed { get; } = new DataItemLed();
        public DataItemKnob SpeedCommandKnob { get; } = new DataItemKnob();
        public DataItemSwitch StartStopSwitch { get; } = new DataItemSwitch();
    }

    /// <summary>
    /// The dynamometer / power supply used as a mechanical load or prime mover.
    /// </summary>
    public class OpcInstDynamometer : OpcInst
    {
        public DataItemMeter EnergyMeter { get; } = new DataItemMeter();
        public DataItemMeter FuelRackPositionMeter { get; } = new DataItemMeter();
        public DataItemKnob FuelRackPositionSlider { get; } = new DataItemKnob();
        public DataItemLed OverheatLed { get; } = new DataItemLed();
        public DataItemMeter PowerMeter { get; } = new DataItemMeter();
        public DataItemKnob SpeedKnob { get; } = new DataItemKnob();
        public DataItemMeter SpeedMeter { get; } = new DataItemMeter();
        public DataItemSwitch StartStopSwitch { get; } = new DataItemSwitch();
        public DataItemMeter TemperatureMeter { get; } = new DataItemMeter();
        public DataItemKnob TorqueKnob { get; } = new DataItemKnob();
        public DataItemMeter TorqueMeter { get; } = new DataItemMeter();
        public DataItemMeter VaneOpeningMeter { get; } = new DataItemMeter();
        public DataItemKnob VaneSpeedSlider { get; } = new DataItemKnob();
        public DataItemKnob WindSpeedSlider { get; } = new DataItemKnob();
    }

    /// <summary>
    /// The synchronous generator control.
    /// </summary>
    public class OpcInstGenerator : OpcInst
    {
        public DataItemLed DeltaELed { get; } = new DataItemLed();
        public DataItemLed DeltaFLed { get; } = new DataItemLed();
        public DataItemLed DeltaPhiLed { get; } = new DataItemLed();
        public DataItemLed EBusDeadLed { get; } = new DataItemLed();
        public DataItemLed EBusLiveLed { get; } = new DataItemLed();
        public DataItemLed EGenDeadLed { get; } = new DataItemLed();
        public DataItemLed EGenLiveLed { get; } = new DataItemLed();
        public DataItemMeter FieldCurrentMeter { get; } = new DataItemMeter();
        public DataItemMeter FiringAngleMeter { get; } = new DataItemMeter();
        public DataItemMeter GenFrequencyMeter { get; } = new DataItemMeter();
        public DataItemMeter GenVoltageMeter { get; } = new DataItemMeter();
        public DataItemMeter GridVoltageMeter { get; } = new DataItemMeter();
        public DataItemMeter PGenMeter { get; } = new DataItemMeter();
        public DataItemMeter QGenMeter { get; } = new DataItemMeter();
        public DataItemComboBox RelayOutputComboBox { get; } = new DataItemComboBox();
        public DataItemKnob SpeedCommandKnob { get; } = new DataItemKnob();
        public DataItemKnob SpeedDroopKnob { get; } = new DataItemKnob();
        public DataItemMeter SpeedMeter { get; } = new DataItemMeter();
        public DataItemSwitch StartStopSwitch { get; } = new DataItemSwitch();
        public DataItemLed SyncLed { get; } = new DataItemLed();
        public DataItemLed TCbLed { get; } = new DataItemLed();
        public DataItemLed TDeadLed { get; } = new DataItemLed();
        public DataItemKnob VoltageCommandKnob { get; } = new DataItemKnob();
        public DataItemKnob VoltageDroopKnob { get; } = new DataItemKnob();
    }

    /// <summary>
    /// The home energy production control.
    /// </summary>
    public class OpcInstHomeEnergy : OpcInst
    {
        public DataItemKnob ActiveCurrentKnob { get; } = new DataItemKnob();
        public DataItemMeter BatteryVoltageMeter { get; } = new DataItemMeter();
        public DataItemMeter DcBusVoltageMeter { get; } = new DataItemMeter();
        public DataItemMeter DutyCycleMeter { get; } = new DataItemMeter();
        public DataItemMeter InputCurrentMeter { get; } = new DataItemMeter();
        public DataItemMeter InputEnergyMeter { get; } = new DataItemMeter();
        public DataItemMeter InputPowerMeter { get; } = new DataItemMeter();
        public DataItemMeter InputVoltageMeter { get; } = new DataItemMeter();
        public DataItemLed MpptSearchingLed { get; } = new DataItemLed();
        public DataItemLed OverloadLed { get; } = new DataItemLed();
        public DataItemKnob ReactiveCurrentKnob { get; } = new DataItemKnob();
        public DataItemSwitch StartStopToggle { get; } = new DataItemSwitch();
    }

    /// <summary>
    /// The HVDC transmission control.
    /// </summary>
    public class OpcInstHvdc : OpcInst
    {
        public DataItemMeter Alpha1Meter { get; } = new DataItemMeter();
        public DataItemMeter Alpha2Meter { get; } = new DataItemMeter();
        public DataItemKnob Command1Knob { get; } = new DataItemKnob();
        public DataItemKnob Command2Knob { get; } = new DataItemKnob();
        public DataItemKnob FiringAngle1Knob { get; } = new DataItemKnob();
        public DataItemKnob FiringAngle2Knob { get; } = new DataItemKnob();
        public DataItemKnob FiringAngleKnob { get; } = new DataItemKnob();
        public DataItemSwitch StartStopSwitch { get; } = new DataItemSwitch();
    }

    /// <summary>
    /// 
    /// </summary>
    public class OpcInstMetering : OpcInst
    {
        public DataItemMeter[] Meters { get; } = Array<DataItemMeter>(18);
    }

    /// <summary>
    /// The permanent-magnet synchronous machine control.
    /// </summary>
    public class OpcInstPmsm : OpcInst
    {
        public DataItemMeter ActivePowerMeter { get; } = new DataItemMeter();
        public DataItemMeter DcBusVoltageMeter { get; } = new DataItemMeter();
        public DataItemKnob DutyCycleKnob { get; } = new DataItemKnob();
        public DataItemText ErrorMessageText { get; } = new DataItemText();
        public DataItemKnob FrequencyKnob { get; } = new DataItemKnob();
        public DataItemMeter IqRefLimitedMeter { get; } = new DataItemMeter();
        public DataItemMeter IqRefMeter { get; } = new DataItemMeter();
        public DataItemMeter NRefLimitedMeter { get; } = new DataItemMeter();
        public DataItemKnob ReactivePowerCommandInputBox { get; } = new DataItemKnob();
        public DataItemMeter ReactivePowerMeter { get; } = new DataItemMeter();
        public DataItemKnob SpeedKnob { get; } = new DataItemKnob();
        public DataItemSwitch StartStopGenSideToggle { get; } = new DataItemSwitch();
        public DataItemSwitch StartStopGridSideToggle { get; } = new DataItemSwitch();
        public DataItemSwitch StartStopToggle { get; } = new DataItemSwitch();
    }

    /// <summary>
    /// The power supply.
    /// </summary>
    public class OpcInstPowerSupply : OpcInst
    {
        public DataItemKnob CurrentKnob { get; } = new DataItemKnob();
        public DataItemMeter CurrentMeter { get; } = new DataItemMeter();
        public DataItemMeter EnergyMeter { get; } = new DataItemMeter();
        public DataItemKnob IrradianceSlider { get; } = new DataItemKnob();
        public DataItemLed OverheatLed { get; } = new DataItemLed();
        public DataItemMeter PowerMeter { get; } = new DataItemMeter();
        public DataItemSwitch StartStopSwitch { get; } = new DataItemSwitch();
        public DataItemMeter TemperatureMeter { get; } = new DataItemMeter();
        public DataItemMeter VoltageMeter { get; } = new DataItemMeter();
    }

    /// <summary>
    /// The PWM rectifier control.
    /// </summary>
    public class OpcInstPwmRectifier : OpcInst
    {
        public DataItemKnob ActiveCurrentKnob { get; } = new DataItemKnob();
        public DataItemKnob ActivePowerLimitInputBox { get; } = new DataItemKnob();
        public DataItemMeter ActivePowerMeter { get; } = new DataItemMeter();
        public DataItemMeter BatteryCurrentMeter { get; } = new DataItemMeter();
        public DataItemMeter BatteryPowerMeter { get; } = new DataItemMeter();
        public DataItemMeter BatteryVoltageMeter { get; } = new DataItemMeter();
        public DataItemComboBox ControlTypeComboBox { get; } = new DataItemComboBox();
        public DataItemMeter DcBusPowerMeter { get; } = new DataItemMeter();
        public DataItemMeter DcBusVoltageMeter { get; } = new DataItemMeter();
        public DataItemKnob DutyCycleKnob { get; } = new DataItemKnob();
        public DataItemText ErrorMessageText { get; } = new DataItemText();
        public DataItemMeter InputCurrentMeter { get; } = new DataItemMeter();
        public DataItemMeter InputPowerMeter { get; } = new DataItemMeter();
        public DataItemMeter InputVoltageMeter { get; } = new DataItemMeter();
        public DataItemLed MPPTLed { get; } = new DataItemLed();
        public DataItemKnob NominalFreqInputBox { get; } = new DataItemKnob();
        public DataItemKnob ReactiveCurrentKnob { get; } = new DataItemKnob();
        public DataItemKnob ReactivePowerCommandKnob { get; } = new DataItemKnob();
        public DataItemMeter ReactivePowerMeter { get; } = new DataItemMeter();
        public DataItemKnob RefActivePowerInputBox { get; } = new DataItemKnob();
        public DataItemKnob RefReactivePowerInputBox { get; } = new DataItemKnob();
        public DataItemKnob RefVoltageInputBox { get; } = new DataItemKnob();
        public DataItemKnob RefVoltageRampInputBox { get; } = new DataItemKnob();
        public DataItemSwitch StartStopToggle { get; } = new DataItemSwitch();
    }

    /// <summary>
    /// The STATCOM control.
    /// </summary>
    public class OpcInstStatcom : OpcInst
    {
        public DataItemKnob AcBusLineVoltageKnob { get; } = new DataItemKnob();
        public DataItemMeter DcBusVoltageMeter { get; } = new DataItemMeter();
        public DataItemMeter IdRectInvMeter { get; } = new DataItemMeter();
        public DataItemMeter IqRectInvMeter { get; } = new DataItemMeter();
        public DataItemKnob PlantReactiveCurrentKnob { get; } = new DataItemKnob();
        public DataItemSwitch StartStopToggle { get; } = new DataItemSwitch();
    }

    /// <summary>
    /// The static var compensator control.
    /// </summary>
    public class OpcInstSvc : OpcInst
    {
        public DataItemKnob CommandKnob { get; } = new DataItemKnob();
        public DataItemKnob FiringAngleKnob { get; } = new DataItemKnob();
        public DataItemMeter FiringAngleMeter { get; } = new DataItemMeter();
        public DataItemSwitch StartStopSwitch { get; } = new DataItemSwitch();
        public DataItemButton Tsc1Button { get; } = new DataItemButton();
        public DataItemLed Tsc1Led { get; } = new DataItemLed();
        public DataItemButton Tsc2Button { get; } = new DataItemButton();
        public DataItemLed Tsc2Led { get; } = new DataItemLed();
    }

    /// <summary>
    /// The synchroscope.
    /// </summary>
    public class OpcInstSynchroscope : OpcInst
    {
        public DataItemMeter BusFrequencyMeter { get; } = new DataItemMeter();
        public DataItemMeter BusVoltageMeter { get; } = new DataItemMeter();
        public DataItemLed DeltaELed { get; } = new DataItemLed();
        public DataItemLed DeltaFLed { get; } = new DataItemLed();
        public DataItemLed DeltaPhiLed { get; } = new DataItemLed();
        public DataItemMeter DiffVoltageMeter { get; } = new DataItemMeter();
        public DataItemLed EBusDeadLed { get; } = new DataItemLed();
        public DataItemLed EBusLiveLed { get; } = new DataItemLed();
        public DataItemLed EGenDeadLed { get; } = new DataItemLed();
        public DataItemLed EGenLiveLed { get; } = new DataItemLed();
        public DataItemMeter GenFrequencyMeter { get; } = new DataItemMeter();
        public DataItemMeter GenVoltageMeter { get; } = new DataItemMeter();
        public DataItemMeter PGenMeter { get; } = new DataItemMeter();
        public DataItemMeter PhaseMeter { get; } = new DataItemMeter();
        public DataItemMeter QGenMeter { get; } = new DataItemMeter();
        public DataItemComboBox RelayOutputComboBox { get; } = new DataItemComboBox();
        public DataItemSwitch StartStopSwitch { get; } = new DataItemSwitch();
        public DataItemLed SyncLed { get; } = new DataItemLed();
        public DataItemLed TCbLed { get; } = new DataItemLed();
        public DataItemLed TDeadLed { get; } = new DataItemLed();
    }

    /// <summary>
    /// The thyristor control.
    /// </summary>
    public class OpcInstThyristor : OpcInst
    {
        public DataItemKnob CommandKnob { get; } = new DataItemKnob();
        public DataItemMeter DutyCycleMeter { get; } = new DataItemMeter();
        public DataItemKnob FiringAngleKnob { get; } = new DataItemKnob();
        public DataItemMeter FiringAngleMeter { get; } = new DataItemMeter();
        public DataItemMeter HeatGauge { get; } = new DataItemMeter();
        public DataItemMeter LineCurrentMeter { get; } = new DataItemMeter();
        public DataItemLed MotorRunningLed { get; } = new DataItemLed();
        public DataItemButton MotorStartingToggle { get; } = new DataItemButton();
        public DataItemButton MotorStoppingToggle { get; } = new DataItemButton();
        public DataItemKnob OnTimeAsyncKnob { get; } = new DataItemKnob();
        public DataItemKnob OnTimeSyncKnob { get; } = new DataItemKnob();
        public DataItemButton OverloadButton { get; } = new DataItemButton();
        public DataItemLed OverloadLed { get; } = new DataItemLed();
        public DataItemMeter RecoveryMeter { get; } = new DataItemMeter();
        public DataItemSwitch RelayControlToggle { get; } = new DataItemSwitch();
        public DataItemSwitch StartStopToggle { get; } = new DataItemSwitch();
    }

    /// <summary>
    /// A bank of 24 digital outputs.
    /// </summary>
    public class OpcInstDigitalOutput : OpcInst
    {
        public DataItemSwitch[] Outputs { get; } = Array<DataItemSwitch>(24);
    }

    /// <summary>
    /// The power supply as the server hands it over, with its voltage knob.
    /// </summary>
    public class DataInstPowerSupply : OpcInstPowerSupply
    {
        public DataItemKnob VoltageKnob { get; } = new DataItemKnob();
    }

    /// <summary>
    /// The PMSM control as the server hands it over.
    /// </summary>
    public class DataInstPmsm : OpcInstPmsm
    {
    }

    /// <summary>
    /// The battery module as the server hands it over.
    /// </summary>
    public class DataInstBatteryModule : OpcInstBatteryModule
    {
    }
}
