// Stand-in for the outside library LabVolt.LVDacEms.LVEmsCommon: the lab's instrument functions and
// modes, one enum per instrument, each member with its display name (LVEmsCommon.resx beside this
// file, read by LabVolt.Settings.EnumLocalization).
using LabVolt.Settings;

namespace LabVolt.LVDacEms.LVEmsCommon
{
    /// <summary>
    /// Groups, under one static class per instrument, the enums that name that instrument's
    /// functions, control modes, load types, supply types or battery configurations. Every member
    /// carries a Translation attribute with the same resource base name and a key made of the class
    /// name, an underscore and the member name, so a display name can be looked up per member. No
    /// enum sets explicit values, so each member's number is its position counted from zero.
    /// </summary>
    public static class LVEms8960
    {
        public enum LoadType
        {
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_BicycleEmulator")]
            BicycleEmulator,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_CcwConstantSpeed")]
            CcwConstantSpeed,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_CcwPrimeMoverBrake")]
            CcwPrimeMoverBrake,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_CwConstantSpeed")]
            CwConstantSpeed,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_CwPrimeMoverBrake")]
            CwPrimeMoverBrake,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_Engine")]
            Engine,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_FourQuadrantConstantSpeed")]
            FourQuadrantConstantSpeed,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_HydraulicTurbine")]
            HydraulicTurbine,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_MechanicalLoad")]
            MechanicalLoad,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_NegativeConstantTorque")]
            NegativeConstantTorque,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_PositiveConstantTorque")]
            PositiveConstantTorque,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_SpeedSweep")]
            SpeedSweep,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_TwoQuadrantConstantTorque")]
            TwoQuadrantConstantTorque,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_WindTurbine")]
            WindTurbine
        }

        public enum PowerSupplyType
        {
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_ACPowerSource")]
            ACPowerSource,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_ACPowerSource50Hz")]
            ACPowerSource50Hz,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_ACPowerSource60Hz")]
            ACPowerSource60Hz,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_BatteryDischarger")]
            BatteryDischarger,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_CurrentSourceNeg")]
            CurrentSourceNeg,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_CurrentSourcePos")]
            CurrentSourcePos,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_DCBus200V")]
            DCBus200V,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_DCSourceCurrent")]
            DCSourceCurrent,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_DCSourceVoltage")]
            DCSourceVoltage,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_LeadAcidBatteryFast")]
            LeadAcidBatteryFast,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_LeadAcidBatteryFloat")]
            LeadAcidBatteryFloat,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_NiMhChargerThreeSteps")]
            NiMhChargerThreeSteps,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_NiMhChargerTimedCharge")]
            NiMhChargerTimedCharge,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_NiMhChargerVoltageCutOff")]
            NiMhChargerVoltageCutOff,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_NiMhChargerdTdt")]
            NiMhChargerdTdt,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_NiMhChargerdV")]
            NiMhChargerdV,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_SolarPanel")]
            SolarPanel,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_VoltageSourceNeg")]
            VoltageSourceNeg,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEms8960_VoltageSourcePos")]
            VoltageSourcePos
        }
    }

    public static class LVEmsAnalogOutput
    {
        public enum FunctionType
        {
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsAnalogOutput_CommandKnob")]
            CommandKnob,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsAnalogOutput_FunctionGenerator")]
            FunctionGenerator
        }
    }

    public static class LVEmsBatteryModule
    {
        public enum BatteryConfiguration
        {
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsBatteryModule_BATTERY_MODULE_CONFIG_1_SERIES_1_PARALLEL")]
            BATTERY_MODULE_CONFIG_1_SERIES_1_PARALLEL,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsBatteryModule_BATTERY_MODULE_CONFIG_1_SERIES_3_PARALLEL")]
            BATTERY_MODULE_CONFIG_1_SERIES_3_PARALLEL,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsBatteryModule_BATTERY_MODULE_CONFIG_2_SERIES_3_PARALLEL")]
            BATTERY_MODULE_CONFIG_2_SERIES_3_PARALLEL,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsBatteryModule_BATTERY_MODULE_CONFIG_3_SERIES_3_PARALLEL")]
            BATTERY_MODULE_CONFIG_3_SERIES_3_PARALLEL
        }
    }

    public static class LVEmsChopper
    {
        public enum FunctionType
        {
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsChopper_BOOST_CHOPPER")]
            BOOST_CHOPPER,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsChopper_BOOST_CHOPPER_FEEDBACK")]
            BOOST_CHOPPER_FEEDBACK,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsChopper_BUCK_BOOST_CHOPPER")]
            BUCK_BOOST_CHOPPER,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsChopper_BUCK_CHOPPER_FEEDBACK")]
            BUCK_CHOPPER_FEEDBACK,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsChopper_BUCK_CHOPPER_HIGH")]
            BUCK_CHOPPER_HIGH,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsChopper_BUCK_CHOPPER_LOW")]
            BUCK_CHOPPER_LOW,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsChopper_FOUR_QUADRANT")]
            FOUR_QUADRANT,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsChopper_FOUR_QUADRANT_DC_MACHINE")]
            FOUR_QUADRANT_DC_MACHINE,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsChopper_FOUR_QUADRANT_DC_MACHINE_WITHOUT_I")]
            FOUR_QUADRANT_DC_MACHINE_WITHOUT_I,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsChopper_INSULATED_DC_DC_CONVERTER")]
            INSULATED_DC_DC_CONVERTER,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsChopper_SINGLE_PHASE_FULL_BRIDGE")]
            SINGLE_PHASE_FULL_BRIDGE,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsChopper_SINGLE_PHASE_HALF_BRIDGE")]
            SINGLE_PHASE_HALF_BRIDGE,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsChopper_SinglePhase180")]
            SinglePhase180,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsChopper_SinglePhasePwm")]
            SinglePhasePwm,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsChopper_THREE_PHASE_INVERTER")]
            THREE_PHASE_INVERTER,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsChopper_THREE_PHASE_PWM_CONSTANT_VF")]
            THREE_PHASE_PWM_CONSTANT_VF,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsChopper_ThreePhase180")]
            ThreePhase180,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsChopper_ThreePhasePwm")]
            ThreePhasePwm
        }
    }

    public static class LVEmsDfig
    {
        public enum FunctionType
        {
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsDfig_VectorControl")]
            VectorControl
        }
    }

    public static class LVEmsDigitalOutputModule
    {
        public enum FunctionType
        {
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsDigitalOutputModule_Manual")]
            Manual
        }
    }

    public static class LVEmsGeneratorCtrl
    {
        public enum FunctionType
        {
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsGeneratorCtrl_BalancedInfiniteBus")]
            BalancedInfiniteBus,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsGeneratorCtrl_DeadBus")]
            DeadBus,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsGeneratorCtrl_InfiniteBus")]
            InfiniteBus,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsGeneratorCtrl_Microgrid")]
            Microgrid,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsGeneratorCtrl_ParallelingBus")]
            ParallelingBus
        }
    }

    public static class LVEmsHomeEnergy
    {
        public enum FunctionType
        {
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsHomeEnergy_GridTiedInverter")]
            GridTiedInverter,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsHomeEnergy_SolarPowerInverterLFTransformer")]
            SolarPowerInverterLFTransformer,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsHomeEnergy_SolarWindPowerInverterHF")]
            SolarWindPowerInverterHF,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsHomeEnergy_StandAloneInverter")]
            StandAloneInverter
        }
    }

    public static class LVEmsHvdc
    {
        public enum FunctionType
        {
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsHvdc_DualThyristorBridge")]
            DualThyristorBridge,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsHvdc_Monopolar")]
            Monopolar,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsHvdc_TwelvePulses")]
            TwelvePulses
        }
    }

    public static class LVEmsMetering
    {
        public enum FunctionType
        {
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsMetering_Metering")]
            Metering
        }
    }

    public static class LVEmsPmsm
    {
        public enum FunctionType
        {
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsPmsm_BldcMotor")]
            BldcMotor,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsPmsm_Pmsg")]
            Pmsg,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsPmsm_PmsmDrive")]
            PmsmDrive,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsPmsm_ThreePhase6StepModulationInverter")]
            ThreePhase6StepModulationInverter
        }
    }

    public static class LVEmsPwmRectifier
    {
        public enum FunctionType
        {
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsPwmRectifier_BatteryEnergyStorageSystem")]
            BatteryEnergyStorageSystem,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsPwmRectifier_PwmRectifierWithBuckBoost")]
            PwmRectifierWithBuckBoost,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsPwmRectifier_ThreePhaseGridTiedSolarInverter")]
            ThreePhaseGridTiedSolarInverter,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsPwmRectifier_ThreePhasePwmRectifier")]
            ThreePhasePwmRectifier
        }
    }

    public static class LVEmsStatCom
    {
        public enum CtrlMode
        {
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsStatCom_AutomaticReactivePowerControl")]
            AutomaticReactivePowerControl,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsStatCom_AutomaticVoltage")]
            AutomaticVoltage
        }
    }

    public static class LVEmsSvc
    {
        public enum CtrlModeSVC
        {
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsSvc_AutomaticReactivePowerControl")]
            AutomaticReactivePowerControl,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsSvc_AutomaticVoltageControl")]
            AutomaticVoltageControl,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsSvc_Manual")]
            Manual
        }
    }

    public static class LVEmsSynchroscope
    {
        public enum FunctionType
        {
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsSynchroscope_PowerMeasurement")]
            PowerMeasurement,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsSynchroscope_SynchroCheckRelay")]
            SynchroCheckRelay,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsSynchroscope_Synchroscope")]
            Synchroscope
        }
    }

    public static class LVEmsThyristor
    {
        public enum FunctionType
        {
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsThyristor_DirectOnLineStarter")]
            DirectOnLineStarter,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsThyristor_SinglePhaseACPower")]
            SinglePhaseACPower,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsThyristor_SinglePhaseBridge")]
            SinglePhaseBridge,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsThyristor_SinglePhaseRectifier")]
            SinglePhaseRectifier,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsThyristor_SoftStarter")]
            SoftStarter,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsThyristor_SolidStateRelay")]
            SolidStateRelay,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsThyristor_ThreePhaseACPower")]
            ThreePhaseACPower,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsThyristor_ThreePhaseBridge")]
            ThreePhaseBridge,
            [Translation("LabVolt.LVDacEms.LVEmsCommon.Strings", "LVEmsThyristor_ThreePhaseBridgeFeedback")]
            ThreePhaseBridgeFeedback
        }
    }
}
