/*
 * Loads two byte tables from embedded assembly resources and reads typed values and
 * length-prefixed strings from them at fixed offsets. It also declares part of SensorDevice: the
 * ChannelState, FeedbackCmdID, SetPointCmdID and ReservedIds enums and the ChannelBuffer class.
 * ChannelBuffer fills its two uint values either by copying them from a ProfileSettings or by
 * parsing text through its owning device, with a parse argument and a result flag read from
 * EmbeddedData. Both tables are loaded once, in static constructors, before any read runs, and are
 * shared by all callers.
 */
using System;

namespace App {
    /// <summary>
    /// 	<para>ACB4 Type 3 BIT level API. </para>
    /// </summary>
    public sealed partial class SensorDevice : ConfigBase {
        #region Inner classes - public

        public sealed partial class ChannelRouter {
            /// <summary>
            /// Backed by uint with explicit values, so a raw uint cast to this type gives Idle,
            /// Active or Fault for 0, 1 or 2, and an unnamed value for anything else.
            /// </summary>
            public enum ChannelState: uint {
                Idle = 0,
                Active = 1,
                Fault = 2
            };
        }

        /// <summary>
        /// Holds a primary and a secondary uint for one SensorDevice. Both start at 0 and can be
        /// set in three ways: together through SourceSession, one at a time through the internal
        /// setters, or by parsing text through TryReadPrimary and TryReadSecondary.
        /// </summary>
        public sealed class ChannelBuffer {
            /// <summary>
            /// Set once by the public constructor. Its only use here is the ParseUInt call inside
            /// the two TryRead methods.
            /// </summary>
            private readonly SensorDevice owner;

            /// <summary>
            /// Write-only. It copies the primary value, then the secondary value, from the given
            /// settings and changes nothing else.
            /// </summary>
            internal ProfileSettings SourceSession {
                set {
                    primaryValue = value.PrimaryValue;
                    secondaryValue = value.SecondaryValue;
                }
            }

            internal RecordLayout TransportLayout {
                set {
                }
            }

            /// <summary>
            /// Stays 0 until SourceSession, the internal setter or TryReadPrimary assigns it.
            /// </summary>
            private uint primaryValue = (uint)0;
            /// <summary>
            /// Any caller can read this value, but only code in the same assembly can change it.
            /// </summary>
            public uint PrimaryValue {
                get {
                    return primaryValue;
                }
                internal set {
                    primaryValue = value;
                }
            }

            /// <summary>
            /// Reads an int at offset 12436 of EmbeddedData and passes it with the text to
            /// owner.ParseUInt. It stores the result in primaryValue without any check, then
            /// returns true only if the int at offset 12440 is nonzero. For example, four zero
            /// bytes at 12440 give false even after the value has been stored.
            /// </summary>
            internal bool TryReadPrimary(string text) {
                int nCmd = EmbeddedData.ReadInt32(12436);
                primaryValue = owner.ParseUInt(text, nCmd);
                return EmbeddedData.ReadInt32(12440) != 0;
            }

            private uint secondaryValue = (uint)0;
            public uint SecondaryValue {
                get {
                    return secondaryValue;
                }
                internal set {
                    secondaryValue = value;
                }
            }

            /// <summary>
            /// Follows the same steps as TryReadPrimary, but uses offsets 12444 for the parse
            /// argument and 12448 for the result flag. Each pair sits eight bytes after the primary
            /// pair.
            /// </summary>
            internal bool TryReadSecondary(string text) {
                int nCmd = EmbeddedData.ReadInt32(12444);
                secondaryValue = owner.ParseUInt(text, nCmd);
                return EmbeddedData.ReadInt32(12448) != 0;
            }

            /// <summary>
            /// This is the only way to create an instance, because the parameterless constructor
            /// throws.
            /// </summary>
            public ChannelBuffer(SensorDevice device) {
                owner = device;
            }

            /// <summary>
            /// Always throws NotSupportedException, so an instance cannot be built without a
            /// device. The message is the StringTable entry that starts at offset 7026.
            /// </summary>
            private ChannelBuffer() {
                throw new NotSupportedException(StringTable.GetString(7026));
            }
        }
        #endregion // Inner classes - public

        #region Delegates
        /// <summary>
        /// Takes one string and returns a bool, the same shape as TryReadPrimary and
        /// TryReadSecondary.
        /// </summary>
        private delegate bool FeedbackHandler(string field);
        #endregion // Delegates
        #region ACB4 Feedback / Status constant Enumerations

        /// <summary>
        /// Numbering starts at 1, and each member without a value is one more than the one before
        /// it. Members named with a hex suffix match their values. For example, SPARE_0x3E is 62:
        /// FirmwarePcbInfo is 1, the 32 G0 channels take 2 to 33, the 16 PWM entries take 34 to 49,
        /// and the twelve that follow end at 61. Inserting or removing any member before
        /// Debug_F000_All shifts every later implicit value.
        /// </summary>
        public enum FeedbackCmdID : int {
            FirmwarePcbInfo = 1,
            AnalogCalData_G0CH1,
            AnalogCalData_G0CH2,
            AnalogCalData_G0CH3,
            AnalogCalData_G0CH4,
            AnalogCalData_G0CH5,
            AnalogCalData_G0CH6,
            AnalogCalData_G0CH7,
            AnalogCalData_G0CH8,
            AnalogCalData_G0CH9,
            AnalogCalData_G0CH10,
            AnalogCalData_G0CH11,
            AnalogCalData_G0CH12,
            AnalogCalData_G0CH13,
            AnalogCalData_G0CH14,
            AnalogCalData_G0CH15,
            AnalogCalData_G0CH16,
            AnalogCalData_G0CH17,
            AnalogCalData_G0CH18,
            AnalogCalData_G0CH19,
            AnalogCalData_G0CH20,
            AnalogCalData_G0CH21,
            AnalogCalData_G0CH22,
            AnalogCalData_G0CH23,
            AnalogCalData_G0CH24,
            AnalogCalData_G0CH25,
            AnalogCalData_G0CH26,
            AnalogCalData_G0CH27,
            AnalogCalData_G0CH28,
            AnalogCalData_G0CH29,
            AnalogCalData_G0CH30,
            AnalogCalData_G0CH31,
            AnalogCalData_G0CH32,
            AnalogCalData_PWMV_CH1,
            AnalogCalData_PWMV_CH2,
            AnalogCalData_PWMV_CH3,
            AnalogCalData_PWMV_CH4,
            AnalogCalData_PWMV_CH5,
            AnalogCalData_PWMV_CH6,
            AnalogCalData_PWMV_CH7,
            AnalogCalData_PWMV_CH8,
            AnalogCalData_PWMC_CH1,
            AnalogCalData_PWMC_CH2,
            AnalogCalData_PWMC_CH3,
            AnalogCalData_PWMC_CH4,
            AnalogCalData_PWMC_CH5,
            AnalogCalData_PWMC_CH6,
            AnalogCalData_PWMC_CH7,
            AnalogCalData_PWMC_CH8,
            AnalogCalData_InjV_3_4,
            AnalogCalData_InjC_3_4,
            AnalogCalData_InjV_1_2,
            AnalogCalData_InjC_1_2,
            AnalogCalData_Load,
            AnalogCalData_InjSupplyV,
            AnalogCalData_PumpID,
            AnalogCalData_InjCableID,
            AnalogCalData_Flexible_AnIn1,
            AnalogCalData_Flexible_AnIn2,
            AnalogCalData_Flexible_AnIn3,
            AnalogCalData_Flexible_AnIn4,
            SPARE_0x3E,
            SPARE_0x3F,
            /// <summary>
            /// Continues the count from SPARE_0x3F (63), so StatusWord is 64.
            /// </summary>
            StatusWord,
            StatusWordErrorMsg,
            DigitalInputs,
            DigitalOutputs,
            MidrangeFlowmeter,
            SPARE_0x45,
            StatusWord2,
            SPARE_0x47,
            TankTemperature,
            Inj_ALL_SpillTemp,
            Inj_1_SpillTemp,
            Inj_2_SpillTemp,
            Inj_3_SpillTemp,
            Inj_4_SpillTemp,
            MeteringTemperature,
            InjSpillPostCoolingTemp,
            VenturiPressure,
            RailPressure,
            HPControlTemp,
            PumpTemp,
            PumpReturnPressure,
            OutputFlowTemp,
            ReturnFlowTemp,
            HPISupplyPressure,
            SpillPressure,
            SPARE_0x59,
            SPARE_0x5A,
            SPARE_0x5B,
            SPARE_0x5C,
            SPARE_0x5D,
            SPARE_0x5E,
            SPARE_0x5F,
            SPARE_0x60,
            SPARE_0x61,
            SPARE_0x62,
            SPARE_0x63,
            SPARE_0x64,
            SPARE_0x65,
            SPARE_0x66,
            SPARE_0x67,
            IArt_Pressure_All,
            IArt_Pressure_Line_1,
            IArt_Pressure_Line_2,
            IArt_Pressure_Line_3,
            IArt_Pressure_Line_4,
            PWMVoltage_ALL,
            PCV_Voltage,
            VCV_Voltage,
            PWMVoltage_3,
            PWMVoltage_4,
            PWMVoltage_5,
            PWMVoltage_6,
            PWMVoltage_7,
            PWMVoltage_8,
            PWMCurrent_ALL,
            PCV_Current,
            VCV_Current,
            PWMCurrent_3,
            PWMCurrent_4,
            PWMCurrent_5,
            PWMCurrent_6,
            PWMCurrent_7,
            PWMCurrent_8,
            Spare_0x7F,
            Spare_0x80,
            Spare_0x81,
            Spare_0x82,
            Load,
            InjectorSupplyVoltage,
            PumpID,
            InjectorCableID,
            PWM_Resistance_ALL,
            PWM_Resistance_1,
            PWM_Resistance_2,
            PWM_Resistance_3,
            PWM_Resistance_4,
            PWM_Resistance_5,
            PWM_Resistance_6,
            PWM_Resistance_7,
            PWM_Resistance_8,
            OpeningResponse_ALL,
            OpeningResponse_Line_1,
            OpeningResponse_Line_2,
            OpeningResponse_Line_3,
            OpeningResponse_Line_4,
            ClosingResponse_ALL,
            ClosingResponse_Line_1,
            ClosingResponse_Line_2,
            ClosingResponse_Line_3,
            ClosingResponse_Line_4,
            NozzleLift_ALL,
            NozzleLift_Line_1,
            NozzleLift_Line_2,
            NozzleLift_Line_3,
            NozzleLift_Line_4,
            ShotCount,
            LinearEncoderPosition,
            InjectorDelivery_ALL,
            InjectorDelivery_Line_1,
            InjectorDelivery_Line_2,
            InjectorDelivery_Line_3,
            InjectorDelivery_Line_4,
            InjectorBackleak_ALL,
            InjectorBackleak_Line_1,
            InjectorBackleak_Line_2,
            InjectorBackleak_Line_3,
            InjectorBackleak_Line_4,
            InjectorCapacitance_ALL,
            InjectorCapacitance_Line_1,
            InjectorCapacitance_Line_2,
            InjectorCapacitance_Line_3,
            InjectorCapacitance_Line_4,
            InjectorInductance_ALL,
            InjectorInductance_Line_1,
            InjectorInductance_Line_2,
            InjectorInductance_Line_3,
            InjectorInductance_Line_4,
            InjectorResistance_ALL,
            InjectorResistance_Line_1,
            InjectorResistance_Line_2,
            InjectorResistance_Line_3,
            InjectorResistance_Line_4,
            InjVoltageChargeTimeout_1_2,
            InjVoltageChargeTimeout_3_4,
            InjectorEnergy_ALL,
            InjectorEnergy_1,
            InjectorEnergy_2,
            InjectorEnergy_3,
            InjectorEnergy_4,
            XMC4800Temperature,
            CapturePeriodAll,
            CapturePeriod_1,
            CapturePeriod_2,
            CapturePeriod_3,
            CapturePeriod_4,
            CaptureFrequencyAll,
            CaptureFrequency_1,
            CaptureFrequency_2,
            CaptureFrequency_3,
            CaptureFrequency_4,
            CaptureSpeedAll,
            CaptureSpeed_1,
            CaptureSpeed_2,
            CaptureSpeed_3,
            CaptureSpeed_4,
            STM32StatusWord,
            InjectorVoltage_ALL,
            InjectorVoltage_Line_1,
            InjectorVoltage_Line_2,
            InjectorVoltage_Line_3,
            InjectorVoltage_Line_4,
            InjectorCurrent_ALL,
            InjectorCurrent_Line_1,
            InjectorCurrent_Line_2,
            InjectorCurrent_Line_3,
            InjectorCurrent_Line_4,
            PCVSpillFlow,
            InjVoltageChargeTimeOut_All,
            InjVoltageChargeTimeOut__Line_1,
            InjVoltageChargeTimeOut__Line_2,
            InjVoltageChargeTimeOut__Line_3,
            InjVoltageChargeTimeOut__Line_4,
            SyncPumpAngle,
            FlowMeterDelivery,
            STMFirmwareInformation,
            ValveTiming,
            MREPumpPhaseDisparity,
            Spare,
            AllAnalogueInputVoltages,
            CalData_Pos0,
            CalData_Pos1,
            CalData_Pos2,
            CalData_Pos3,
            CalData_Pos4,
            CalData_Pos5,
            CalData_Pos6,
            CalData_Pos7,
            CalData_Pos8,
            CalData_Pos9,
            CalData_Pos10,
            CalData_Pos11,
            CalData_Pos12,
            CalData_Pos13,
            CalData_Pos14,
            CalData_Pos15,
            CalData_Pos16,
            CalData_Pos17,
            CalData_Pos18,
            CalData_Pos19,
            Spare_FD,
            LubeFlow,
            InjChargeCurrentDelta_All,
            InjChargeCurrentDelta__Line_1,
            InjChargeCurrentDelta__Line_2,
            InjChargeCurrentDelta__Line_3,
            InjChargeCurrentDelta__Line_4,
            UsageHoursData,
            /// <summary>
            /// Explicit values from here on: 61440 to 61455, which are 0xF000 to 0xF00F, so each
            /// hex suffix is the value itself.
            /// </summary>
            Debug_F000_All = 61440,
            Debug_F001 = 61441,
            Debug_F002 = 61442,
            Debug_F003 = 61443,
            Debug_F004 = 61444,
            Debug_F005 = 61445,
            Debug_F006 = 61446,
            Debug_F007 = 61447,
            Debug_F008 = 61448,
            Debug_F009 = 61449,
            Debug_F00A = 61450,
            Debug_F00B = 61451,
            Debug_F00C = 61452,
            Debug_F00D = 61453,
            Debug_F00E = 61454,
            Debug_F00F = 61455,
        };

        #endregion // ACB4 Feedback / Status constant Enumerations

        #region ACB4 SetPoint constant Enumerations
        /// <summary>
        /// Set point command enumeration
        /// </summary>
        public enum SetPointCmdID : int {
            AnalogueCalibrationChannel = 16384, //0x4000
            /// <summary>
            /// Members without a value count up by one from 16384, so this one is 16385 and
            /// ClearStatusWordBits is 16392. Removing any member, Obsolete1 included, shifts every
            /// value after it.
            /// </summary>
            AnalogueCalibrationPoint,
            AnalogueCalibrationCalcSave,
            WriteSlopeOffsetToFlashMemory,
            WritePCBProdInfoToMemory,
            SelectBootloaderMode,
            CommsWatchdogTimeout,
            CommsDataTimeout,
            ClearStatusWordBits,
            MachineMode,
            DigitalInputLatchingMode,
            DigitalOutputControl,
            ExternalSyncPulseOutput,
            PWM_ClosedloopPressureInterlockDI,
            PWM_MinMaxCurrent,
            PWM_DrivePairPumpSupplyVoltage,
            PWM_ControlMode,
            PWM_OperatingFrequency,
            PWM_OnPercentage,
            PWM_CurrentDemand,
            PWM_ClosedLoopProportionalGain,
            PWM_ClosedLoopIntegralGain,
            PWM_ClosedLoopDerivativeGain,
            PWM_OverCurrentLimit,
            InjectorActuatorsTriggerSource,
            InjectorActuatorTriggerDelay,
            InjectionCycleQuantity,
            PiezoInjectorMaxChargeVoltage,
            PiezoInjectorChargeDischargeCurrent,
            PiezoInjectorChargePhaseTimeout,
            CoilInjectorPeakCurrent,
            CoilInjectorHoldCurrent,
            CoilInjectorHoldCurrent_2,
            CoilInjectorPeakCurrentDuration,
            InjectionPulsewidth,
            InjectionPeriod,
            InjectionFrequency,
            InjectionSpeed,
            SelectDefaultInjectorCharacteristics,
            SelectActiveInjectors,
            EnableInjectorActuatorPulsing,
            InjectorPowerSupplyVoltage,
            MeteringUnitParameters,
            PiezoVoltageControlMode,
            PiezoChargeTimeoutLimits,
            FuelTankTargetTemperature,
            PumpInjectorTriggerDelay,
            AirCoolingMaxThreshold,
            ResponseTimeStart,
            ResponseTimingThresholdVoltage,
            ResponseTimeInputSelect,
            ResponsePressureSensorTypeSelect,
            RailPressureDemand,
            RailPressureTripThreshold,
            FuelSystemStartStop,
            AirCoolingControlTemp,
            LoadThreshold,
            RateThreshold,
            ExternalD2AVoltage,
            CaptureInputState,
            ActuatorFiringMode,
            PumpSpeed,
            DigitalOutputChannelControlRaw,
            AirCoolingEnable,
            HeaterPID_PValue,
            HeaterPID_IValue,
            HeaterPID_DValue,
            CoolerPID_PValue,
            CoolerPID_IValue,
            CoolerPID_DValue,
            MUTempThreshold,
            MUCoolerPID_PValue,
            MUCoolerPID_IValue,
            MUCoolerPID_DValue,
            BkLeakBlockTempThreshold,
            PumpAngleCalEnable,
            BKLeakLineSwitchTime,
            STMComs,
            LiftPumpDelay,
            MotorDelay,
            RailSpillFlowDmnd,
            VenturiPressureDmnd,
            ClosedLoopFlowPressureSetPts,
            BkLeakLineSwitchDAQCounts,
            BkLeakInitStabDelay,
            ResetCounts,
            PressureRampIncrements,
            WriteCalibrationData,
            ReturnFlowMeasurement,
            OutputFlowSwitchPoint,
            ReturnFlowSwitchPoint,
            PumpMREMeasurement,
            DensoValveTimingMeasuremnt,
            HPIPressureDemand,
            InjectorActuatorTriggerDelayAngle,
            EventsPerRev,
            MREAvSamplesReq,
            ForceHighFlow,
            PumpType,
            DriveDirection,
            TrigCompAvSamples,
            ResponseTimeCloseThresh,
            ClearSTM32Status,
            SetDualPSUVoltage,
            Obsolete1,
            CaptureInputMode,
            EnableCamNoseCal,
            SelectCamType,
            ActuatorTriggerAngle,
            ClosedLoopVoltageAdjustMode,
            PiezoChargeDischargeCurrentAdjLimit,
            PiezoChargeVoltageDemand,
            MaxChargePhaseTimeOut,
            SelectActiveMeteringLines,
            SelectActiveBackLeakLines,
            TestModeActive,
            SP_LC_MUX_SELECT,
            SP_NVIC_MUX_SELECT,
            SpillCalAvSamples,
            SpillCalInprogress,
            DecayTestEnable,
            UsageHoursData,
        };
        #endregion // ACB4 SetPoint constant Enumerations

        /// <summary>
        /// Covers 65520 to 65531 (0xFFF0 to 0xFFFB), above the Debug feedback range, which ends at
        /// 0xF00F.
        /// </summary>
        public enum ReservedIds : int {
            Reserved01 = 65520,
            Reserved02 = 65521,
            Reserved03 = 65522,
            Reserved04 = 65523,
            Reserved05 = 65524,
            Reserved06 = 65525,
            Reserved07 = 65526,
            Reserved08 = 65527,
            Reserved09 = 65528,
            Reserved10 = 65529,
            Reserved11 = 65530,
            Reserved12 = 65531,

        }

    }

    #region EmbeddedData
    /// <summary>
    /// Holds one byte array shared by the whole program. The Read methods take a byte offset into
    /// it, and the same offset always gives the same value.
    /// </summary>
    internal sealed class EmbeddedData {
        internal static readonly byte[] Data;
        internal readonly int Reserved;

        /// <summary>
        /// Runs once, before the first use of any member. The resource name is kept as base64 and
        /// decoded to UTF-8 text. The stream opened with that name goes, with 97L, to
        /// ResourceDecoder.ReadEncodedResourceSafe, and the result becomes Data. If anything here
        /// throws, every later use of EmbeddedData throws TypeInitializationException.
        /// </summary>
        static EmbeddedData() {
            if (Data == null) {
                string base64 = "SEFDQjRBUEkl";
                byte[] data = System.Convert.FromBase64String(base64);
                base64 = System.Text.Encoding.UTF8.GetString(data, 0, data.Length);
                // Searches only the assembly that contains this code. GetManifestResourceStream
                // returns null when no resource has that name.
                System.IO.Stream manifestResourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(base64);
                Data = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, manifestResourceStream);
            }

        }

        /// <summary>
        /// Reads four bytes starting at offset a, in the machine's byte order. For example, offset
        /// 12436 reads bytes 12436 to 12439. An offset that leaves fewer than four bytes throws an
        /// argument exception.
        /// </summary>
        internal static int ReadInt32(int a) {
            return System.BitConverter.ToInt32(Data, a);
        }

        /// <summary>
        /// Reads eight bytes starting at a, in the machine's byte order.
        /// </summary>
        internal static long ReadInt64(int a) {
            return System.BitConverter.ToInt64(Data, a);
        }

        /// <summary>
        /// Reads four bytes starting at a as an IEEE single-precision value.
        /// </summary>
        internal static float ReadSingle(int a) {
            return System.BitConverter.ToSingle(Data, a);
        }

        /// <summary>
        /// Reads eight bytes starting at a as an IEEE double-precision value.
        /// </summary>
        internal static double ReadDouble(int a) {
            return System.BitConverter.ToDouble(Data, a);
        }

        /// <summary>
        /// Reads a length prefix of one, two or four bytes at offset b, then copies that many bytes
        /// from right after the prefix into the start of array a. Buffer.BlockCopy counts bytes, so
        /// a must be an array of a primitive type that is at least that many bytes long.
        /// </summary>
        internal static void ReadBytes(System.Array a, int b) {
            int packedMsg = 0;
            // A clear top bit means a one-byte prefix holding lengths 0 to 127. For example, 0x05
            // gives 5.
            if((Data[b] & 0x80) == 0) {
                packedMsg = Data[b];
                b++;
            }
            else if((Data[b] & 0x40) == 0) {
                packedMsg = ((Data[b] & 0x7F) << 8);
                packedMsg |= Data[b + 1];
                b += 2;
            }
            else {
                packedMsg = ((Data[b] & 0x3F) << 24);
                packedMsg |= (int)Data[b + 1] << 16;
                packedMsg |= (int)Data[b + 2] << 8;
                packedMsg |= Data[b + 3];
                b += 4;
            }
            // A zero length returns here and leaves a unchanged.
            if (packedMsg < 1) return;
            System.Buffer.BlockCopy(Data, b, a, 0, packedMsg);
        }
    }
    #endregion // EmbeddedData


    #region StringTable
    /// <summary>
    /// Loads its table the same way as EmbeddedData but from a different resource name. The table
    /// holds length-prefixed UTF-16 strings that are looked up by byte offset.
    /// </summary>
    internal sealed class StringTable {
        internal static readonly byte[] Data;

        static StringTable() {
            if (Data == null) {
                string base64 = "SEFDQjRBUEkk";
                byte[] data = System.Convert.FromBase64String(base64);
                base64 = System.Text.Encoding.UTF8.GetString(data, 0, data.Length);
                System.IO.Stream manifestResourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(base64);
                Data = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, manifestResourceStream);
            }
        }

        /// <summary>
        /// Uses the same one-, two- or four-byte length prefix as EmbeddedData.ReadBytes. The
        /// length counts bytes, not characters.
        /// </summary>
        internal static string GetString(int a) {
            int packedMsg = 0;
            if((Data[a] & 0x80) == 0) {
                packedMsg = Data[a];
                a++;
            }
            else if((Data[a] & 0x40) == 0) {
                packedMsg = ((Data[a] & 0x7F) << 8);
                packedMsg |= Data[a + 1];
                a += 2;
            }
            else {
                packedMsg = ((Data[a] & 0x3F) << 24);
                packedMsg |= (int)Data[a + 1] << 16;
                packedMsg |= (int)Data[a + 2] << 8;
                packedMsg |= Data[a + 3];
                a += 4;
            }
            // A zero length gives an empty string without touching the text decoder.
            if(packedMsg < 1) return string.Empty;
            // Encoding.Unicode is UTF-16 little-endian, so a length of 10 bytes gives five
            // characters.
            string str = System.Text.Encoding.Unicode.GetString(Data, a, packedMsg);
            // Interning makes repeated lookups of equal text return the same string instance.
            return string.Intern(str);
        }
    }
    #endregion  // StringTable
}
