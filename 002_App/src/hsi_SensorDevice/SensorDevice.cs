/*
 * Nested helpers of the sensor device that send setpoints, flags and a mode to the hardware and
 * keep the values the device reports back. Most value setters follow one path: format the
 * requested value, send it through the owning device's TryReadCell with an address and a parameter
 * name, pull the answer out with ConfigurationBase.TryExtractValue, parse it, and only then update
 * the cached field, so a failed exchange leaves the old value in place. ChannelQueue and
 * ChannelSecurity gate writes on an Observable slot's CanAccept. ChannelCodec exposes a status
 * word tested against masks, and the ActiveSession and ActiveTransport setters supply the objects
 * and slots the other setters later rely on.
 */
using System;
namespace App
{
    public sealed partial class SensorDevice : ConfigBase
    {
        #region Sub types
        public sealed partial class ChannelQueue
        {
            /// <summary>
            /// The getter returns the cached countValue, not the object last assigned; the setter
            /// never replaces countValue and only writes the device's answer into it.
            /// </summary>
            public IndexedOffset InputChannel {
                get { return countValue; }
                set {
                    // A value the InputSlot rejects is dropped silently, with no device call and
                    // no change to countValue.
                    if( channelSet.InputSlot.CanAccept(value) ) {
                        double val1;
                        // The requested offset is read as a double in a kind chosen by a stored
                        // constant, then formatted with a stored format and the device's invariant
                        // culture, so the text sent does not depend on the current thread culture.
                        double val = value.GetValue((IndexedOffset.IndexedOffsetKind)EmbeddedData.ReadInt32(8344), EmbeddedData.ReadInt32(8348));
                        string cmd = val.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(8352)), device.InvariantCulture);
                        string rValue = string.Empty;
                        string paramName = StringTable.GetString(3279);
                        int addr = EmbeddedData.ReadInt32(8356);
                        string outV = null;
                        // Both the exchange and the extraction must succeed; if either fails,
                        // countValue keeps its previous value.
                        if( device.TryReadCell(addr, paramName, cmd, ref rValue)) {
                            if(ConfigurationBase.TryExtractValue(rValue, ref outV))
                            {
                                val1 = device.ParseDouble(outV, addr);
                                // The stored number is the parsed reply, not the request: asking
                                // for 2.5 when the device answers 2.4 leaves 2.4 in countValue.
                                countValue.SetValue(val1, (IndexedOffset.IndexedOffsetKind)EmbeddedData.ReadInt32(8360));
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Same exchange as InputChannel, but for a Cell with its own address, parameter name
            /// and kinds; val is reused to hold the parsed reply before it goes into offsetValue.
            /// </summary>
            public Cell OutputChannel {
                get { return offsetValue; }
                set {
                    if( channelSet.OutputSlot.CanAccept(value) ) {
                        int addr = EmbeddedData.ReadInt32(8364);
                        string rValue = string.Empty;
                        string outV = null;
                        double val = value.GetValue((Cell.KindedOffsetKind)EmbeddedData.ReadInt32(8368));
                        if( device.TryReadCell(addr, StringTable.GetString(3334), val.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(8372)), device.InvariantCulture), ref rValue) )
                        {
                            if(ConfigurationBase.TryExtractValue(rValue, ref outV))
                            {
                                val = device.ParseDouble(outV, addr);
                                offsetValue.SetValue(val, (Cell.KindedOffsetKind)EmbeddedData.ReadInt32(8376));
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Same pattern again for a CountedOffset; here the two checks share one condition, and
            /// &amp;&amp; short-circuits so extraction runs only after a successful exchange.
            /// </summary>
            public CountedOffset ReferenceChannel {
                get { return lengthValue; }
                set {
                    if( channelSet.ReferenceSlot.CanAccept(value) ) {
                        double val1;
                        double val = value.GetValue((CountedOffset.CountedOffsetKind)EmbeddedData.ReadInt32(8380));
                        string cmd = val.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(8384)), device.InvariantCulture);
                        string paramName = StringTable.GetString(3379);
                        int addr = EmbeddedData.ReadInt32(8388);
                        string rValue = string.Empty;
                        string outV = null;
                        if( device.TryReadCell(addr, paramName, cmd, ref rValue) && ConfigurationBase.TryExtractValue(rValue, ref outV)) {
                            val1 = device.ParseDouble(outV, addr);
                            lengthValue.SetValue(val1, (CountedOffset.CountedOffsetKind)EmbeddedData.ReadInt32(8392));
                        }
                    }
                }
            }

            /// <summary>
            /// Holds the three slots whose CanAccept decides whether each channel setter contacts
            /// the device at all.
            /// </summary>
            private struct ChannelSet {
                public Observable<IndexedOffset> InputSlot;
                public Observable<Cell> OutputSlot;
                public Observable<CountedOffset> ReferenceSlot;
            }
        }

        /// <summary>
        /// Holds the device's boolean flags, two retry registers, counters, an entry array and the
        /// operating mode, all written through the owning SensorDevice.
        /// </summary>
        public sealed class ChannelSecurity
        {
            private SensorDevice device;
            private bool readyFlag;
            private bool faultFlag;
            private bool modeFlag;
            private bool limitFlag;
            private bool resetFlag;
            private RetryCounter primaryRegister;
            private RetryCounter secondaryRegister;
            private Column errorCounter;
            private Column pulseCounter;
            private Column totalCounter;
            private LabeledOffset modeSelector;
            private OperatingMode mode;
            private ModeHolder modeHolder;
            public Observable<Accumulator> SharedSlot;
            /// <summary>
            /// The array length comes from a stored constant; the elements start as null until
            /// something fills them.
            /// </summary>
            private IndexedOffset[] entries = new IndexedOffset[EmbeddedData.ReadInt32(8568)];

            public ChannelSecurity( SensorDevice a )  { device = a; }

            /// <summary>
            /// Allocates a differently sized array and then throws NotSupportedException, so this
            /// constructor can never yield an instance and the public one taking the device is the
            /// usable path.
            /// </summary>
            private ChannelSecurity( )
            { entries = new IndexedOffset[EmbeddedData.ReadInt32(8572)]; throw new NotSupportedException(StringTable.GetString(3743)); }

            public Observable<LabeledOffset> ModeSelectorBinding {
                get { return modeHolder.ModeSelectorSlot; }
            }

            /// <summary>
            /// Supplies the modeSelector object that the ModeSelector setter later updates, so it
            /// has to be set before that setter runs.
            /// </summary>
            internal ProfileSettings ActiveSession {
                set {
                    modeSelector = value.ModeSelector;
                }
            }
            /// <summary>
            /// Replaces modeHolder with a fresh one carrying the transport's slot; the ModeSelector
            /// setter checks CanAccept against this slot.
            /// </summary>
            internal RecordLayout ActiveTransport {
                set {
                    modeHolder = new ModeHolder();
                    modeHolder.ModeSelectorSlot = value.ModeSelector;
                }
            }

            /// <summary>
            /// The value passed only picks which of two command strings is sent; readyFlag becomes
            /// whatever boolean the device reports, and stays unchanged if the exchange or
            /// extraction fails.
            /// </summary>
            public bool ReadyFlag {
                get { return readyFlag; }
                set {
                    string cmd = value? StringTable.GetString(608): StringTable.GetString(605);
                    string rValue = string.Empty;
                    string name = StringTable.GetString(3461);
                    int addr = EmbeddedData.ReadInt32(8396);
                    string val = null;
                    if( device.TryReadCell(addr, name, cmd, ref rValue) && ConfigurationBase.TryExtractValue(rValue, ref val) )
                        readyFlag = device.ParseBool(val, addr);
                }
            }
            /// <summary>
            /// Same request and reply pattern as ReadyFlag, with its own parameter name and
            /// address.
            /// </summary>
            public bool ResetFlag {
                get { return resetFlag; }
                set {
                    string cmd = value? StringTable.GetString(608): StringTable.GetString(605);
                    string rValue = string.Empty;
                    string name = StringTable.GetString(3500);
                    int addr = EmbeddedData.ReadInt32(8400);
                    string val = null;
                    if( device.TryReadCell(addr, name, cmd, ref rValue) && ConfigurationBase.TryExtractValue(rValue, ref val) )
                        resetFlag = device.ParseBool(val, addr);
                }
            }
            /// <summary>
            /// Same pattern as ReadyFlag for the fault flag.
            /// </summary>
            public bool FaultFlag {
                get { return faultFlag; }
                set {
                    string cmd = value? StringTable.GetString(608): StringTable.GetString(605);
                    string rValue = string.Empty;
                    string name = StringTable.GetString(3555);
                    int addr = EmbeddedData.ReadInt32(8404);
                    string val = null;
                    if( device.TryReadCell(addr, name, cmd, ref rValue) && ConfigurationBase.TryExtractValue(rValue, ref val) )
                        faultFlag = device.ParseBool(val, addr);
                }
            }
            /// <summary>
            /// Same pattern as ReadyFlag for the mode flag.
            /// </summary>
            public bool ModeFlag {
                get { return modeFlag; }
                set {
                    string cmd = value? StringTable.GetString(608): StringTable.GetString(605);
                    string rValue = string.Empty;
                    string name = StringTable.GetString(3578);
                    int addr = EmbeddedData.ReadInt32(8408);
                    string val = null;
                    if( device.TryReadCell(addr, name, cmd, ref rValue) && ConfigurationBase.TryExtractValue(rValue, ref val) )
                        modeFlag = device.ParseBool(val, addr);
                }
            }
            /// <summary>
            /// Same pattern as ReadyFlag for the limit flag.
            /// </summary>
            public bool LimitFlag {
                get { return limitFlag; }
                set {
                    string cmd = value? StringTable.GetString(608): StringTable.GetString(605);
                    string rValue = string.Empty;
                    string name = StringTable.GetString(3635);
                    int addr = EmbeddedData.ReadInt32(8412);
                    string val = null;
                    if( device.TryReadCell(addr, name, cmd, ref rValue) && ConfigurationBase.TryExtractValue(rValue, ref val) )
                        limitFlag = device.ParseBool(val, addr);
                }
            }

            public RetryCounter PrimaryRegister {
                get { return primaryRegister; }
            }
            /// <summary>
            /// Parses the text as a double tied to a stored address and writes it into
            /// primaryRegister together with a stored double and kind; it sends nothing to the
            /// device.
            /// </summary>
            internal bool WritePrimary(string a) {
                int addr = EmbeddedData.ReadInt32(8416);
                double val = device.ParseDouble(a, addr);
                primaryRegister.SetValue(val, EmbeddedData.ReadDouble(8420), (RetryCounter.ValueColumnKind)EmbeddedData.ReadInt32(8428));
                // The result comes from a stored integer being nonzero, not from the parse or the
                // register write.
                return EmbeddedData.ReadInt32(8432) != 0;
            }
            public RetryCounter SecondaryRegister {
                get { return secondaryRegister; }
            }
            /// <summary>
            /// Mirrors WritePrimary for secondaryRegister with its own stored address, extra value
            /// and kind.
            /// </summary>
            internal bool WriteSecondary(string a) {
                int addr = EmbeddedData.ReadInt32(8436);
                double val = device.ParseDouble(a, addr);
                secondaryRegister.SetValue(val, EmbeddedData.ReadDouble(8440), (RetryCounter.ValueColumnKind)EmbeddedData.ReadInt32(8448));
                return EmbeddedData.ReadInt32(8452) != 0;
            }
            public Column ErrorCounter {
                get { return errorCounter; }
            }
            public Column PulseCounter {
                get { return pulseCounter; }
            }
            public Column TotalCounter {
                get { return totalCounter; }
            }
            /// <summary>
            /// Returns the array itself, so callers can replace its elements.
            /// </summary>
            public IndexedOffset[] Entries {
                get { return entries; }
            }

            /// <summary>
            /// The slot test uses modeHolder from ActiveTransport, while the reply is written into
            /// the modeSelector object from ActiveSession, so both must be set first.
            /// </summary>
            public LabeledOffset ModeSelector {
                get { return modeSelector; }
                set {
                    if( modeHolder.ModeSelectorSlot.CanAccept(value) ) {
                        double val1;
                        double val = value.GetValue((LabeledOffset.LabeledOffsetKind)EmbeddedData.ReadInt32(8544));
                        string cmd = val.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(8548)), device.InvariantCulture);
                        string rValue = string.Empty;
                        string paramName = StringTable.GetString(3676);
                        int addr = EmbeddedData.ReadInt32(8552);
                        string outV = null;
                        if( device.TryReadCell(addr, paramName, cmd, ref rValue) && ConfigurationBase.TryExtractValue(rValue, ref outV)) {
                            val1 = device.ParseDouble(outV, addr);
                            modeSelector.SetValue(val1, (LabeledOffset.LabeledOffsetKind)EmbeddedData.ReadInt32(8556));
                        }
                    }
                }
            }

            /// <summary>
            /// Sends the mode's integer value under a command name built from the enum name, and
            /// stores the requested mode only when the exchange and extraction both succeed; the
            /// reply text is extracted but never parsed.
            /// </summary>
            public OperatingMode Mode {
                get { return mode; }
                set {
                    // Only Pwm, or a mode whose integer equals a stored constant, is sent; any
                    // other value is ignored with no device call.
                    if( value == OperatingMode.Pwm || (int)value == EmbeddedData.ReadInt32(8560) ) {
                        int modeValue = (int)value;
                        string cmd = modeValue.ToString(StringTable.GetString(3717));
                        string rValue = string.Empty;
                        // The enum name is appended to a fixed prefix, so Pwm and Synch produce
                        // different command names.
                        string cmdName = string.Concat(StringTable.GetString(3722), value.ToString());
                        int addr = EmbeddedData.ReadInt32(8564);
                        string val = null;
                        if( device.TryReadCell(addr, cmdName, cmd, ref rValue) && ConfigurationBase.TryExtractValue(rValue, ref val) )
                            mode = value;
                    }
                }
            }
            //-------------------------------------------------
            private struct ModeHolder {
                public Observable<LabeledOffset> ModeSelectorSlot;
            }
            /// <summary>
            /// The numeric values matter because Mode sends (int)value: 0 for Pwm, 1 for Synch.
            /// </summary>
            public enum OperatingMode {
                Pwm = 0,
                Synch = 1
            }
        }

        public sealed partial class ChannelCodec
        {
            /// <summary>
            /// bits holds the status word that the HasFlag properties test; label is only reset
            /// here.
            /// </summary>
            private SensorDevice owner;
            private string label;
            private ulong bits;

            public ChannelCodec( SensorDevice a )  { owner = a; }

            /// <summary>
            /// Always throws, so an instance can only come from the constructor that takes the
            /// owning device.
            /// </summary>
            private ChannelCodec( )
            { throw new NotSupportedException(StringTable.GetString(3902)); }

            internal ProfileSettings ActiveSession {
                set {
                    // Assigning a session resets the status word to a stored constant and clears
                    // the label, dropping any earlier state.
                    bits = (ulong)EmbeddedData.ReadInt32(8576);
                    label = string.Empty;
                }
            }
            internal RecordLayout ActiveTransport {
                // Assigning a transport has no effect on this class.
                set {
                }
            }

            public ulong StatusBits {
                get { return bits; }
            }
            public bool HasFlag1 {
                // bits is read as a long and ANDed with an int mask, which sign-extends first, so
                // a negative mask also keeps the upper 32 bits; the masked result is then compared
                // unsigned against a threshold. With mask 4 and threshold 0, bits 6 give 6 & 4 = 4
                // > 0, which is true.
                get { return ((ulong)((long)bits & EmbeddedData.ReadInt32(8580))) > (ulong)(long)EmbeddedData.ReadInt32(8584); }
            }
            public bool HasFlag2 {
                // Same mask-and-compare test as HasFlag1 with its own stored mask and threshold;
                // HasFlag3 to HasFlag5 follow the same pattern.
                get { return ((ulong)((long)bits & EmbeddedData.ReadInt32(8588))) > (ulong)(long)EmbeddedData.ReadInt32(8592); }
            }
            public bool HasFlag3 {
                get { return ((ulong)((long)bits & EmbeddedData.ReadInt32(8596))) > (ulong)(long)EmbeddedData.ReadInt32(8600); }
            }
            public bool HasFlag4 {
                get { return ((ulong)((long)bits & EmbeddedData.ReadInt32(8604))) > (ulong)(long)EmbeddedData.ReadInt32(8608); }
            }
            public bool HasFlag5 {
                get { return ((ulong)((long)bits & EmbeddedData.ReadInt32(8612))) > (ulong)(long)EmbeddedData.ReadInt32(8616); }
            }
        }
        #endregion
    }
} // END OF NAMESPACE App
