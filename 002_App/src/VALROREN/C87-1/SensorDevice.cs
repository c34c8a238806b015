/*
 * Keeps per-address arrays of values (primary, secondary, tertiary and channel entries) and
 * updates them through a request and reply round trip made through the owning SensorDevice. Each
 * setter checks the address and value against `limits`, builds a request from the address,
 * `sectionName` and the value, and sends it with `owner.TryReadCell`. It then splits the reply,
 * parses the address and value that came back, and stores the returned value at the slot for the
 * returned address. Readers check the address and return either the cached element or an embedded
 * fallback, without contacting the device. ChannelRetry holds a 64-bit word that is reset whenever
 * `Profile` is assigned, and exposes it through 25 flag properties that each mask the word and
 * compare the result with an embedded threshold.
 */
using System;
using System.Text;
namespace App
{
    public sealed partial class SensorDevice : ConfigBase
    {
        public sealed partial class RegisterBank
        {
            private enum Phase : int
            {
                Idle = 0,
                Loading = 1,
                Saving = 2,
                Done = 3,
            }
            public enum BankState : int
            {
                None = 0,
                Ready = 1,
                Busy = 2,
                Fault = 3,
                Reserved = 4,
            }
            /// <summary>
            /// Groups the `Observable` checks that hold the bank's limits; the code here consults
            /// only `AddressCheck`, `ValueCheck` and `EntryCheck`, through `Accepts` on the
            /// `limits` field.
            /// </summary>
            private struct RangeLimits
            {
                public Observable<uint> IndexCheck;
                public Observable<Cell> KindCheck;
                public Observable<uint> AddressCheck;
                public Observable<uint> CountCheck;
                public Observable<App.Channel> PrimaryEntryCheck;
                public Observable<App.Channel> EntryCheck;
                public Observable<Counter> LimitCheck;
                public Observable<Gauge> ToleranceCheck;
                public Observable<double> ValueCheck;
            }
            /// <summary>
            /// Returns the initial embedded result unchanged if any step fails: the address or
            /// value is rejected, `TryReadCell` fails, the reply cannot be split, the reply has the
            /// wrong number of parts, or the returned address is rejected. Only a complete round
            /// trip changes `primaryValues`.
            /// </summary>
            public bool TrySetPrimary(uint address, double value)
            {
                bool result = EmbeddedData.ReadInt32(7456)!=0;
                // Both checks run before any formatting or device call, so a rejected argument
                // never produces traffic.
                if(limits.AddressCheck.Accepts(address))
                {
                    if(limits.ValueCheck.Accepts(value))
                    {
                        // The request is the address's decimal text, then `sectionName`, then the
                        // value formatted with a format looked up from `CultureInfoHolder` and
                        // `owner.InvariantCulture` as the provider. `sectionName` therefore sits
                        // between the two fields.
                        string request=string.Concat(address.ToString(),sectionName,value.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(7460)),owner.InvariantCulture));
                        string reply=string.Empty;
                        // The same slot is passed to `TryReadCell` and to both parse calls below.
                        int slot=EmbeddedData.ReadInt32(7464);
                        // `reply` starts empty and is read only when the call reports success.
                        if(owner.TryReadCell(slot,StringTable.GetString(2865),request,ref reply))
                        {
                            string[] parts=null;
                            // The part-count test guards the two indexed reads below, so a reply
                            // with any other number of fields is dropped and the array is left as
                            // it was.
                            if(ConfigBase.TrySplit(reply,ref parts)&&parts.Length==EmbeddedData.ReadInt32(7468))
                            {
                                // The address and value are taken from the reply rather than from
                                // the arguments, so the cache holds what came back, which may
                                // differ from what was requested.
                                uint replyAddress=owner.ParseUInt(parts[EmbeddedData.ReadInt32(7472)],slot);
                                double replyValue=owner.ParseDouble(parts[EmbeddedData.ReadInt32(7476)],slot);
                                // The returned address is checked again because it, not the
                                // requested address, chooses the array element.
                                if(limits.AddressCheck.Accepts(replyAddress))
                                {
                                    // The index is the address minus an embedded base. With a base
                                    // of B, address B+2 writes element 2.
                                    uint index=replyAddress-(uint)EmbeddedData.ReadInt32(7480);
                                    primaryValues[index]=replyValue;
                                    // This is the only place the result changes, after the cache
                                    // has been written.
                                    result=EmbeddedData.ReadInt32(7484)!=0;
                                }
                            }
                        }
                    }
                }
                return result;
            }
            /// <summary>
            /// Returns the field's array reference itself, so changes a caller makes to it are seen
            /// by `ReadSecondary`.
            /// </summary>
            public double[] SecondaryValues
            {
                get
                {
                    return secondaryValues;
                }
            }
            /// <summary>
            /// Reads the cached value only; nothing is sent to the device. An address rejected by
            /// `AddressCheck` yields an embedded fallback double instead of an index into the
            /// array.
            /// </summary>
            public double ReadSecondary(uint address)
            {
                if(limits.AddressCheck.Accepts(address))
                {
                    uint index=address-(uint)EmbeddedData.ReadInt32(7488);
                    return secondaryValues[index];
                }
                return EmbeddedData.ReadDouble(7492);
            }
            /// <summary>
            /// Follows the same round trip as `TrySetPrimary`, with the two argument checks joined
            /// by `&amp;&amp;`, so the value is not tested when the address is rejected.
            /// </summary>
            public bool TrySetSecondary(uint address, double value)
            {
                bool result = EmbeddedData.ReadInt32(7500)!=0;
                if(limits.AddressCheck.Accepts(address)&&limits.ValueCheck.Accepts(value))
                {
                    // The request has the same address, `sectionName` and formatted-value layout
                    // as the primary setter, but its format, slot and command string come from
                    // this method's own embedded offsets and string-table entry.
                    string request=string.Concat(address.ToString(),sectionName,value.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(7504)),owner.InvariantCulture));
                    string reply=string.Empty;
                    int slot=EmbeddedData.ReadInt32(7508);
                    if(owner.TryReadCell(slot,StringTable.GetString(2908),request,ref reply))
                    {
                        string[] parts=null;
                        // A wrong part count or a failed split leaves `secondaryValues` untouched
                        // and the result at its initial value.
                        if(ConfigBase.TrySplit(reply,ref parts)&&parts.Length==EmbeddedData.ReadInt32(7512))
                        {
                            uint replyAddress=owner.ParseUInt(parts[EmbeddedData.ReadInt32(7516)],slot);
                            double replyValue=owner.ParseDouble(parts[EmbeddedData.ReadInt32(7520)],slot);
                            if(limits.AddressCheck.Accepts(replyAddress))
                            {
                                // As in the primary setter, the returned address minus an embedded
                                // base selects the element, so address B+2 with base B writes
                                // element 2.
                                uint index=replyAddress-(uint)EmbeddedData.ReadInt32(7524);
                                secondaryValues[index]=replyValue;
                                result=EmbeddedData.ReadInt32(7528)!=0;
                            }
                        }
                    }
                }
                return result;
            }
            public double[] TertiaryValues
            {
                get
                {
                    return tertiaryValues;
                }
            }
            /// <summary>
            /// Same cached lookup as `ReadSecondary`, against `tertiaryValues` and with its own
            /// base and fallback offsets.
            /// </summary>
            public double ReadTertiary(uint address)
            {
                if(limits.AddressCheck.Accepts(address))
                {
                    uint index=address-(uint)EmbeddedData.ReadInt32(7532);
                    return tertiaryValues[index];
                }
                return EmbeddedData.ReadDouble(7536);
            }
            /// <summary>
            /// Same round trip as `TrySetPrimary`, writing into `tertiaryValues` and using its own
            /// embedded offsets and command string.
            /// </summary>
            public bool TrySetTertiary(uint address, double value)
            {
                bool result = EmbeddedData.ReadInt32(7544)!=0;
                if(limits.AddressCheck.Accepts(address))
                {
                    if(limits.ValueCheck.Accepts(value))
                    {
                        string request=string.Concat(address.ToString(),sectionName,value.ToString(CultureInfoHolder.GetFormat(EmbeddedData.ReadInt32(7548)),owner.InvariantCulture));
                        string reply=string.Empty;
                        int slot=EmbeddedData.ReadInt32(7552);
                        if(owner.TryReadCell(slot,StringTable.GetString(2943),request,ref reply))
                        {
                            string[] parts=null;
                            if(ConfigBase.TrySplit(reply,ref parts)&&parts.Length==EmbeddedData.ReadInt32(7556))
                            {
                                uint replyAddress=owner.ParseUInt(parts[EmbeddedData.ReadInt32(7560)],slot);
                                double replyValue=owner.ParseDouble(parts[EmbeddedData.ReadInt32(7564)],slot);
                                // The returned address must pass `AddressCheck` before it is used
                                // as an index.
                                if(limits.AddressCheck.Accepts(replyAddress))
                                {
                                    uint index=replyAddress-(uint)EmbeddedData.ReadInt32(7568);
                                    tertiaryValues[index]=replyValue;
                                    result=EmbeddedData.ReadInt32(7572)!=0;
                                }
                            }
                        }
                    }
                }
                return result;
            }
            /// <summary>
            /// Returns the field's array reference itself, not a copy.
            /// </summary>
            public App.Channel[] Entries
            {
                get
                {
                    return entries;
                }
            }
            /// <summary>
            /// In range, returns the element at the address minus an embedded base. Out of range,
            /// builds a new `App.Channel` from an embedded value and kind on each call.
            /// </summary>
            public App.Channel GetEntry(uint address)
            {
                App.Channel fallback;
                if(limits.AddressCheck.Accepts(address))
                {
                    uint index=address-(uint)EmbeddedData.ReadInt32(7576);
                    return entries[index];
                }
                fallback=new App.Channel(EmbeddedData.ReadDouble(7580),(App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(7588));
                return fallback;
            }
            /// <summary>
            /// Validates the whole entry with `EntryCheck`, but sends only one value taken from it.
            /// The reply value is written back into the existing array element through `SetValue`,
            /// so the element is updated in place rather than replaced by `entry`.
            /// </summary>
            public bool TrySetEntry(uint address, App.Channel entry)
            {
                bool result = EmbeddedData.ReadInt32(7592)!=0;
                if(limits.AddressCheck.Accepts(address))
                {
                    if(limits.EntryCheck.Accepts(entry))
                    {
                        // `GetValue` pulls a single number out of the entry using an embedded kind
                        // and an embedded integer argument. That number follows the address and
                        // `sectionName` in the request.
                        string request=string.Concat(address.ToString(),sectionName,(object)entry.GetValue((App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(7596),EmbeddedData.ReadInt32(7600)));
                        string reply=string.Empty;
                        int slot=EmbeddedData.ReadInt32(7604);
                        if(owner.TryReadCell(slot,StringTable.GetString(2982),request,ref reply))
                        {
                            string[] parts=null;
                            if(ConfigBase.TrySplit(reply,ref parts)&&parts.Length==EmbeddedData.ReadInt32(7608))
                            {
                                uint replyAddress=owner.ParseUInt(parts[EmbeddedData.ReadInt32(7612)],slot);
                                // Only the address and a double come back, so the reply cannot
                                // carry the entry's other state.
                                double replyValue=owner.ParseDouble(parts[EmbeddedData.ReadInt32(7616)],slot);
                                if(limits.AddressCheck.Accepts(replyAddress))
                                {
                                    uint index=replyAddress-(uint)EmbeddedData.ReadInt32(7620);
                                    // `SetValue` is called on the array element, which changes the
                                    // stored entry whether `App.Channel` is a class or a struct.
                                    // The kind passed here comes from a separate embedded offset
                                    // from the one used for `GetValue`.
                                    entries[index].SetValue(replyValue,(App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(7624));
                                    result=EmbeddedData.ReadInt32(7628)!=0;
                                }
                            }
                        }
                    }
                }
                return result;
            }
        }
        public sealed partial class ChannelRetry
        {
            /// <summary>
            /// The device passed to the public constructor.
            /// </summary>
            private SensorDevice owner;
            private string label;
            private ulong bits;
            /// <summary>
            /// Throws `NotSupportedException`, so instances can only be made through the
            /// constructor that takes a SensorDevice.
            /// </summary>
            private ChannelRetry()
            {
                throw new System.NotSupportedException(StringTable.GetString(3216));
            }
            public ChannelRetry(SensorDevice device)
            {
                owner=device;
            }
            /// <summary>
            /// Ignores the assigned value; each assignment resets `bits` to an embedded value and
            /// clears `label`.
            /// </summary>
            internal ProfileSettings Profile
            {
                set
                {
                    bits=(ulong)EmbeddedData.ReadInt32(7636);
                    label=string.Empty;
                }
            }
            internal RecordLayout Layout
            {
                set
                {
                }
            }
            public ulong Bits
            {
                get
                {
                    return bits;
                }
            }
            public bool IsFlag01
            {
                get
                {
                    // ANDs `bits` with an embedded mask and returns true when the masked result is
                    // greater than an embedded threshold. For example, bits 0b1010 with mask
                    // 0b0010 give 2, which is true for any threshold below 2. Casting the int
                    // through `long` sign-extends it, so a negative mask also covers the upper 32
                    // bits; -1 becomes all 64 bits.
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7640))>(ulong)(long)EmbeddedData.ReadInt32(7644));
                }
            }
            public bool IsFlag02
            {
                get
                {
                    // Same mask-and-compare test, reading its own mask and threshold from the next
                    // pair of embedded offsets, as every flag down to `IsFlag24` does.
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7648))>(ulong)(long)EmbeddedData.ReadInt32(7652));
                }
            }
            public bool IsFlag03
            {
                get
                {
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7656))>(ulong)(long)EmbeddedData.ReadInt32(7660));
                }
            }
            public bool IsFlag04
            {
                get
                {
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7664))>(ulong)(long)EmbeddedData.ReadInt32(7668));
                }
            }
            public bool IsFlag05
            {
                get
                {
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7672))>(ulong)(long)EmbeddedData.ReadInt32(7676));
                }
            }
            public bool IsFlag06
            {
                get
                {
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7680))>(ulong)(long)EmbeddedData.ReadInt32(7684));
                }
            }
            public bool IsFlag07
            {
                get
                {
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7688))>(ulong)(long)EmbeddedData.ReadInt32(7692));
                }
            }
            public bool IsFlag08
            {
                get
                {
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7696))>(ulong)(long)EmbeddedData.ReadInt32(7700));
                }
            }
            public bool IsFlag09
            {
                get
                {
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7704))>(ulong)(long)EmbeddedData.ReadInt32(7708));
                }
            }
            public bool IsFlag10
            {
                get
                {
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7712))>(ulong)(long)EmbeddedData.ReadInt32(7716));
                }
            }
            public bool IsFlag11
            {
                get
                {
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7720))>(ulong)(long)EmbeddedData.ReadInt32(7724));
                }
            }
            public bool IsFlag12
            {
                get
                {
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7728))>(ulong)(long)EmbeddedData.ReadInt32(7732));
                }
            }
            public bool IsFlag13
            {
                get
                {
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7736))>(ulong)(long)EmbeddedData.ReadInt32(7740));
                }
            }
            public bool IsFlag14
            {
                get
                {
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7744))>(ulong)(long)EmbeddedData.ReadInt32(7748));
                }
            }
            public bool IsFlag15
            {
                get
                {
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7752))>(ulong)(long)EmbeddedData.ReadInt32(7756));
                }
            }
            public bool IsFlag16
            {
                get
                {
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7760))>(ulong)(long)EmbeddedData.ReadInt32(7764));
                }
            }
            public bool IsFlag17
            {
                get
                {
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7768))>(ulong)(long)EmbeddedData.ReadInt32(7772));
                }
            }
            public bool IsFlag18
            {
                get
                {
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7776))>(ulong)(long)EmbeddedData.ReadInt32(7780));
                }
            }
            public bool IsFlag19
            {
                get
                {
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7784))>(ulong)(long)EmbeddedData.ReadInt32(7788));
                }
            }
            public bool IsFlag20
            {
                get
                {
                    // Like the others, this is a greater-than test, not a test for equality with
                    // the mask, so its meaning depends on the threshold read alongside it.
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7792))>(ulong)(long)EmbeddedData.ReadInt32(7796));
                }
            }
            public bool IsFlag21
            {
                get
                {
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7800))>(ulong)(long)EmbeddedData.ReadInt32(7804));
                }
            }
            public bool IsFlag22
            {
                get
                {
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7808))>(ulong)(long)EmbeddedData.ReadInt32(7812));
                }
            }
            public bool IsFlag23
            {
                get
                {
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7816))>(ulong)(long)EmbeddedData.ReadInt32(7820));
                }
            }
            public bool IsFlag24
            {
                get
                {
                    return((bits&(ulong)(long)EmbeddedData.ReadInt32(7824))>(ulong)(long)EmbeddedData.ReadInt32(7828));
                }
            }
            public bool IsFlag25
            {
                get
                {
                    // Casts the mask through `uint` instead of `long`, so it is zero-extended: a
                    // mask read as -1 becomes 0xFFFFFFFF and covers only the low 32 bits of
                    // `bits`. The threshold is still sign-extended through `long`.
                    return((bits&(uint)EmbeddedData.ReadInt32(7832))>(ulong)(long)EmbeddedData.ReadInt32(7836));
                }
            }
        }
    }
}
