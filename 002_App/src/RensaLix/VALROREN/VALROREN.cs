/*
 * Nested parts of SensorDevice send short text commands through the owning object and cache the
 * parsed replies. Channel.SetChannels and CalibrateCommand.TrySetSelector share one round trip.
 * Each builds a command from a number, the stored prefix and a second value, and passes it to
 * owner.TryReadCell. It then splits the reply with ConfigurationBase.SplitFields, requires an
 * exact field count and parses an index and a value: index 0 updates every cached entry, any other
 * index updates one. AnalogBank instead stores incoming strings as doubles. Constants and texts
 * come from EmbeddedData and StringTable lookups.
 */
using System;

namespace App
{
    /// <summary>
    /// The class that encapsulates the ACB4 API 
    /// </summary>
    public sealed partial class SensorDevice : ConfigBase
    {
        public sealed partial class Channel
        {
            /// <summary>
            /// Switches one channel on or off on the device and mirrors the device's answer into
            /// the flags array; the returned flag is the stored starting value unless a recognized
            /// reply was applied.
            /// </summary>
            public bool SetChannels(uint channel, bool enable)
            {
                // Starting result read from embedded data; it is returned unchanged when the
                // channel is rejected, the exchange fails, the field count differs or the reply
                // index matches nothing.
                bool result = EmbeddedData.ReadInt32(11484) != 0;
                string command, reply;
                int mode;
                string[] fields = null;

                // Only channels contained in hooks.Fourth are sent; any other channel skips the
                // exchange entirely and leaves flags untouched.
                if (hooks.Fourth.Contains(channel))
                {
                    string channelText = channel.ToString();
                    string name = prefix;
                    string stateText;
                    // The state text is the only part of the command that depends on enable, so
                    // the same channel yields two distinct commands.
                    if (!enable)
                    {
                        stateText = StringTable.GetString(605);
                    }
                    else
                    {
                        stateText = StringTable.GetString(608);
                    }
                    // Command layout is channel number, then prefix, then state text; for channel
                    // 3 it reads "3", the prefix, then the chosen state string.
                    command = string.Concat(channelText, name, stateText);
                    reply = string.Empty;
                    mode = EmbeddedData.ReadInt32(11488);
                    // TryReadCell fills reply through the ref argument; when it returns false
                    // nothing below runs and the cached flags keep their previous values.
                    if (owner.TryReadCell(mode, StringTable.GetString(6092), command, ref reply))
                    {
                        // The exact field count check guards the two fixed-position field reads
                        // below from running past the end of fields.
                        if (ConfigurationBase.SplitFields(reply, ref fields) && fields.Length == EmbeddedData.ReadInt32(11492))
                        {
                            // The index is taken from the reply, not from the requested channel,
                            // so the device's answer decides which flag is updated.
                            uint index = owner.ParseUInt(fields[EmbeddedData.ReadInt32(11496)], mode);
                            bool value = owner.ParseBool(fields[EmbeddedData.ReadInt32(11500)], mode);
                            if (index == 0u)
                            {
                                // Index 0 is treated as a broadcast: every flag from the stored
                                // start position up to flagCount, stepping by the stored stride,
                                // receives the same value.
                                for (uint i = (uint)EmbeddedData.ReadInt32(11504); i < flagCount; i += (uint)EmbeddedData.ReadInt32(11508))
                                {
                                    flags[i] = value;
                                }
                                result = EmbeddedData.ReadInt32(11512) != 0;
                            }
                            else if (hooks.Fourth.Contains(index))
                            {
                                // Subtracting the stored offset turns the reply's channel number
                                // into a position in flags; it is reached only after hooks.Fourth
                                // accepted the index.
                                flags[(uint)((int)index - EmbeddedData.ReadInt32(11516))] = value;
                                result = EmbeddedData.ReadInt32(11520) != 0;
                            }
                        }
                    }
                }
                return result;
            }

            public enum Flag : uint
            {
                Source = 0u,
                Metering = 1u,
                AirCooling = 2u,
            }

            /// <summary>
            /// Bit masks whose positions follow InputSignal: the mask for input n is 1 &lt;&lt; (n
            /// - 1), so TankLevelOK 3 pairs with 4 and SmokeAlarm 17 pairs with 65536.
            /// </summary>
            private enum StatusFlags : uint
            {
                EStop = 1u,
                AirPressureOK = 2u,
                TankLevelOK = 4u,
                TankStatusOK = 8u,
                GuardOK = 16u,
                WasteTankFull = 32u,
                FlushingFilterBlocked = 64u,
                SupplyPressureOK = 128u,
                Psu12VoltsOK = 256u,
                MotorRunning = 512u,
                DriveOK = 1024u,
                PumpReturnPressureSwitch = 2048u,
                FlowMeterPressureSwitch = 4096u,
                LowReturnFlowmeterPressureSwitch = 8192u,
                BoxLeakPressureSwitch = 16384u,
                CoolingFanStatus = 32768u,
                SmokeAlarm = 65536u,
            }

            public enum Slot : uint
            {
                Start = 0u,
                Logging_in = 1u,
                Reading = 2u,
                Logging_out = 3u,
            }

            /// <summary>
            /// Controller input states, numbered from 1
            /// </summary>
            public enum InputSignal : uint
            {
                EStop = 1u,
                AirPressureOK = 2u,
                TankLevelOK = 3u,
                TankStatusOK = 4u,
                GuardOK = 5u,
                WasteTankNotOK = 6u,
                FlushingFilterBlocked = 7u,
                SupplyPressureOK = 8u,
                Psu12VoltsOK = 9u,
                MotorRunning = 10u,
                DriveOK = 11u,
                PumpReturnPressureSwitch = 12u,
                FlowMeterPressureSwitch = 13u,
                LowReturnFlowmeterPressureSwitch = 14u,
                BoxLeakPressureSwitch = 15u,
                CoolingFanStatus = 16u,
                SmokeAlarm = 17u,
            }

            /// <summary>
            /// User command bits, numbered from 1
            /// </summary>
            public enum BitIndex : uint
            {
                /// <summary>
                /// Numbering starts at 1 so that each value n maps to the ExtendedFlags mask 1
                /// &lt;&lt; (n - 1).
                /// </summary>
                FluidSystemEnable = 1u,
                FluidSysStartPulse = 2u,
                HeaterControl = 3u,
                MeteringFill = 4u,
                CRcoolerSolenoid = 5u,
                MUcoolerSolenoid = 6u,
                VenturiShutOff = 7u,
                MotorEnable = 8u,
                MotorStartPulse = 9u,
                AirCoolingLine_1 = 10u,
                AirCoolingLine_2 = 11u,
                AirCoolingLine_3 = 12u,
                AirCoolingLine_4 = 13u,
                MeteringUnitLine_1 = 14u,
                MeteringUnitLine_2 = 15u,
                MeteringUnitLine_3 = 16u,
                MeteringUnitLine_4 = 17u,
                BackLeakLine_1 = 18u,
                BackLeakLine_2 = 19u,
                BackLeakLine_3 = 20u,
                BackLeakLine_4 = 21u,
            }

            /// <summary>
            /// Holds four Observable&lt;uint&gt; members; SetChannels checks both requested and
            /// returned channel numbers against a member named Fourth of hooks.
            /// </summary>
            private struct ChannelRanges
            {
                public Observable<uint> First;
                public Observable<uint> Second;
                public Observable<uint> Third;
                public Observable<uint> Fourth;
            }

            /// <summary>
            /// Masks as 64-bit values matching BitIndex by 1 &lt;&lt; (n - 1): MotorEnable 8 pairs
            /// with 128, BackLeakLine_4 21 pairs with 1048576.
            /// </summary>
            private enum ExtendedFlags : ulong
            {
                FluidSystemEnable = 1ul,
                FluidSysStartPulse = 2ul,
                HeaterControl = 4ul,
                MeteringFill = 8ul,
                CRcoolerSolenoid = 16ul,
                MUcoolerSolenoid = 32ul,
                VenturiShutOff = 64ul,
                MotorEnable = 128ul,
                MotorStartPulse = 256ul,
                AirCoolingLine_1 = 512ul,
                AirCoolingLine_2 = 1024ul,
                AirCoolingLine_3 = 2048ul,
                AirCoolingLine_4 = 4096ul,
                MeteringUnitLine_1 = 8192ul,
                MeteringUnitLine_2 = 16384ul,
                MeteringUnitLine_3 = 32768ul,
                MeteringUnitLine_4 = 65536ul,
                BackLeakLine_1 = 131072ul,
                BackLeakLine_2 = 262144ul,
                BackLeakLine_3 = 524288ul,
                BackLeakLine_4 = 1048576ul,
            }

            public enum ErrorCode : uint
            {
                OK = 0u,
                CommandLimitted = 1u,
                GetReplyFailed = 2u,
                MemberOutOfRange = 3u,
                CommsError = 4u,
            }
        }

        public sealed class CalibrateCommand
        {
            private SensorDevice owner;
            private string prefix;
            /// <summary>
            /// Cached level per line, sized from embedded data; entries change only when
            /// TrySetSelector applies a parsed reply.
            /// </summary>
            private Slot[] slots = new Slot[(uint)EmbeddedData.ReadInt32(11588)];
            private string[] labels;

            public CalibrateCommand(SensorDevice a)
            {
                // Six label texts are placed at positions read from embedded data; TrySetSelector
                // later indexes this array by the Slot value to build its query.
                string[] names = new string[EmbeddedData.ReadInt32(11592)];
                names[EmbeddedData.ReadInt32(11596)] = StringTable.GetString(6270);
                names[EmbeddedData.ReadInt32(11600)] = StringTable.GetString(6283);
                names[EmbeddedData.ReadInt32(11604)] = StringTable.GetString(6296);
                names[EmbeddedData.ReadInt32(11608)] = StringTable.GetString(6313);
                names[EmbeddedData.ReadInt32(11612)] = StringTable.GetString(6332);
                names[EmbeddedData.ReadInt32(11616)] = StringTable.GetString(6351);
                labels = names;
                owner = a;
                // The prefix is captured once at construction, so later changes to
                // owner.identifiers do not reach commands built by this instance.
                prefix = owner.identifiers[EmbeddedData.ReadInt32(11620)].ToString();
            }
            /// <summary>
            /// Blocks construction without an owner, since every command and parse goes through
            /// owner.
            /// </summary>
            private CalibrateCommand()
            {
                throw new System.NotSupportedException(StringTable.GetString(6370));
            }

            internal RecordLayout CurrentTransport
            {
                set { }
            }

            internal ProfileSettings CurrentSession
            {
                set { }
            }

            /// <summary>
            /// Returns the cached array itself, so a caller writing into it changes what SlotA to
            /// SlotD report.
            /// </summary>
            public Slot[] Slots
            {
                get { return slots; }
            }

            /// <summary>
            /// Reads a fixed position from embedded data; if that position is outside slots the
            /// array access throws.
            /// </summary>
            public Slot SlotA
            {
                get { return slots[EmbeddedData.ReadInt32(11528)]; }
            }

            public Slot SlotB
            {
                get { return slots[EmbeddedData.ReadInt32(11532)]; }
            }

            public Slot SlotC
            {
                get { return slots[EmbeddedData.ReadInt32(11536)]; }
            }

            public Slot SlotD
            {
                get { return slots[EmbeddedData.ReadInt32(11540)]; }
            }

            /// <summary>
            /// Sets the level of one line, or of all lines for SelectorMode.All, and updates the
            /// slot cache from the reply; the result stays at its stored starting value on any
            /// rejection or failure.
            /// </summary>
            public bool TrySetSelector(SelectorMode mode, Slot slot)
            {
                bool result = EmbeddedData.ReadInt32(11544) != 0;
                string command, reply, query;
                int parseMode;
                string[] fields = null;

                // Mode and slot are range-checked against stored bounds before anything is sent,
                // so out-of-range casts from int never reach the device.
                if ((int)mode >= EmbeddedData.ReadInt32(11548) && (int)mode <= EmbeddedData.ReadInt32(11552) && (int)slot >= EmbeddedData.ReadInt32(11556))
                {
                    if ((int)slot <= EmbeddedData.ReadInt32(11560))
                    {
                        uint index, value, slotIndex;
                        int modeValue = (int)mode;
                        string modeText = modeValue.ToString();
                        string name = prefix;
                        int slotValue = (int)slot;
                        // Command is mode number, prefix, slot number; Line2 with Level3 gives
                        // "2", the prefix, then "3".
                        command = string.Concat(modeText, name, slotValue.ToString());
                        reply = string.Empty;
                        // The query embeds the label for the requested level, except that
                        // SelectorMode.All replaces it with a single fixed query.
                        query = string.Concat(StringTable.GetString(6186), labels[(int)slot], StringTable.GetString(4954));
                        if (mode == SelectorMode.All)
                        {
                            query = StringTable.GetString(6215);
                        }
                        parseMode = EmbeddedData.ReadInt32(11564);
                        if (owner.TryReadCell(parseMode, query, command, ref reply))
                        {
                            // Requires the exact stored field count before reading the index and
                            // value fields at fixed positions.
                            if (ConfigurationBase.SplitFields(reply, ref fields) && fields.Length == EmbeddedData.ReadInt32(11568))
                            {
                                index = owner.ParseUInt(fields[EmbeddedData.ReadInt32(11572)], parseMode);
                                value = owner.ParseUInt(fields[EmbeddedData.ReadInt32(11576)], parseMode);
                                // A nonzero index names one line; subtracting the stored offset
                                // turns it into a position in slots.
                                if (index != 0u)
                                {
                                    slotIndex = index - (uint)EmbeddedData.ReadInt32(11580);
                                    slots[slotIndex] = (Slot)(int)value;
                                }
                                else
                                {
                                    // Index 0, the same number as SelectorMode.All, writes the
                                    // returned level into every cached slot.
                                    for (int i = 0; i < slots.Length; i++)
                                    {
                                        slots[i] = (Slot)(int)value;
                                    }
                                }
                                result = EmbeddedData.ReadInt32(11584) != 0;
                            }
                        }
                    }
                }
                return result;
            }

            public enum SelectorMode : int
            {
                All = 0,
                Line1 = 1,
                Line2 = 2,
                Line3 = 3,
                Line4 = 4,
            }

            /// <summary>
            /// Levels sent as their integer value in the command and read back from the reply field
            /// into slots.
            /// </summary>
            public enum Slot : int
            {
                Off = 0,
                Level1 = 1,
                Level2 = 2,
                Level3 = 3,
                Level4 = 4,
                Level5 = 5,
            }
        }

        public sealed partial class AnalogBank
        {
            private SensorDevice workbook;
            /// <summary>
            /// Stored analog readings; positions are fixed per SetAnalog method and the length
            /// comes from embedded data.
            /// </summary>
            private double[] samples;

            public AnalogBank(SensorDevice a)
            {
                workbook = a;
                samples = new double[EmbeddedData.ReadInt32(11980)];
            }
            /// <summary>
            /// Blocks construction without the owning SensorDevice, whose ParseDouble every setter
            /// depends on.
            /// </summary>
            private AnalogBank()
            {
                throw new System.NotSupportedException(StringTable.GetString(6435));
            }

            internal ProfileSettings CurrentSession
            {
                set
                {
                    // Assigning a session resets the stored range of samples to one stored
                    // default; the assigned value itself is not read.
                    for (int i = EmbeddedData.ReadInt32(11656); i < EmbeddedData.ReadInt32(11672); i += EmbeddedData.ReadInt32(11668))
                    {
                        samples[i] = EmbeddedData.ReadDouble(11660);
                    }
                }
            }

            internal RecordLayout CurrentTransport
            {
                set { }
            }

            /// <summary>
            /// Parses s with the owner's ParseDouble using its own stored mode and writes into its
            /// own fixed position; SetAnalog02 to SetAnalog10 repeat this with their own entries.
            /// </summary>
            internal bool SetAnalog01(string s)
            {
                int mode = EmbeddedData.ReadInt32(11800);

                samples[EmbeddedData.ReadInt32(11804)] = workbook.ParseDouble(s, mode);
                // The returned flag comes from embedded data, not from the parse, so it does not
                // reflect whether s was valid.
                return EmbeddedData.ReadInt32(11808) != 0;
            }

            internal bool SetAnalog02(string s)
            {
                int mode = EmbeddedData.ReadInt32(11812);

                samples[EmbeddedData.ReadInt32(11816)] = workbook.ParseDouble(s, mode);
                return EmbeddedData.ReadInt32(11820) != 0;
            }

            internal bool SetAnalog03(string s)
            {
                int mode = EmbeddedData.ReadInt32(11824);

                samples[EmbeddedData.ReadInt32(11828)] = workbook.ParseDouble(s, mode);
                return EmbeddedData.ReadInt32(11832) != 0;
            }

            internal bool SetAnalog04(string s)
            {
                int mode = EmbeddedData.ReadInt32(11836);

                samples[EmbeddedData.ReadInt32(11840)] = workbook.ParseDouble(s, mode);
                return EmbeddedData.ReadInt32(11844) != 0;
            }

            internal bool SetAnalog05(string s)
            {
                int mode = EmbeddedData.ReadInt32(11848);

                samples[EmbeddedData.ReadInt32(11852)] = workbook.ParseDouble(s, mode);
                return EmbeddedData.ReadInt32(11856) != 0;
            }

            internal bool SetAnalog06(string s)
            {
                int mode = EmbeddedData.ReadInt32(11860);

                samples[EmbeddedData.ReadInt32(11864)] = workbook.ParseDouble(s, mode);
                return EmbeddedData.ReadInt32(11868) != 0;
            }

            internal bool SetAnalog07(string s)
            {
                int mode = EmbeddedData.ReadInt32(11872);

                samples[EmbeddedData.ReadInt32(11876)] = workbook.ParseDouble(s, mode);
                return EmbeddedData.ReadInt32(11880) != 0;
            }

            internal bool SetAnalog08(string s)
            {
                int mode = EmbeddedData.ReadInt32(11884);

                samples[EmbeddedData.ReadInt32(11888)] = workbook.ParseDouble(s, mode);
                return EmbeddedData.ReadInt32(11892) != 0;
            }

            internal bool SetAnalog09(string s)
            {
                int mode = EmbeddedData.ReadInt32(11896);

                samples[EmbeddedData.ReadInt32(11900)] = workbook.ParseDouble(s, mode);
                return EmbeddedData.ReadInt32(11904) != 0;
            }

            /// <summary>
            /// Last of the ten setters; each writes a different position, so calling one never
            /// overwrites another's reading.
            /// </summary>
            internal bool SetAnalog10(string s)
            {
                int mode = EmbeddedData.ReadInt32(11908);

                samples[EmbeddedData.ReadInt32(11912)] = workbook.ParseDouble(s, mode);
                return EmbeddedData.ReadInt32(11916) != 0;
            }
        }
    }
}
