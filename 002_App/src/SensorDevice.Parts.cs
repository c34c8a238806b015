using System;

namespace App {
    /// <summary>
    /// 	<para>The fields, constructors and layout setters of the API's parts that their fragments use but do not declare.</para>
    /// </summary>
    public sealed partial class SensorDevice {
        public sealed partial class ChannelRouter {
            private readonly SensorDevice owner;
            private readonly string sheetName;
            private LookupTable lookups;
            private LabeledOffset maxColumn;
            private NamedOffset titleColumn;
            private NamedOffset height;
            private CodedOffset dateColumn;
            private LabeledOffset countColumn;
            private Mode headerState;
            private ChannelState footerState;
            private Level level;
            private Accumulator rate;

            public ChannelRouter(SensorDevice device) {
                owner = device;
                sheetName = device.sectionNames[0];
            }

            internal RecordLayout Link {
                set {
                    lookups = default(LookupTable);
                    lookups.Indexes = value.cA_param66_CreateGrabLibObjectsAndInputDataCtrlLutMode;
                    lookups.Quantities = value.cA_param67_25CXP_SetPacketBlockSize;
                    lookups.Widths = value.cA_param71_CL_Ser_Send;
                    lookups.Weights = value.cA_param69_25CXP_SetStreamPacketSize;
                    lookups.Ratios = value.cA_param70_25CXP_ReadResponse;
                    lookups.Depths = value.cA_param75;
                    lookups.Rates = value.cA_param73_InLUTmodify;
                }
            }
        }

        public sealed partial class ChannelStatus {
            private readonly SensorDevice owner;
            private ChangeObservers observers;
            private uint limitStore;
            private string currency = string.Empty;
            private string reference = string.Empty;
            private string note = string.Empty;
            private uint cursor;
            private Column primaryItem;
            private Column heightStore;
            private Cell cell;
            private int columnCount;
            private Column[] items = new Column[0];
            private DateTime seriesDate;
            private readonly string dateFormat = "yyyy/MM/dd HH:mm:ss";

            public ChannelStatus(SensorDevice device) {
                owner = device;
            }

            internal RecordLayout Link {
                set {
                    observers = default(ChangeObservers);
                    observers.RangeObserver = value.cA_param21;
                    observers.HeightObserver = value.cA_param22;
                    observers.LimitObserver = value.AcquFG_Param11Pri;
                    observers.LabelObserver = value.AcquFG_Param14Sec;
                    observers.OffsetObserver = value.AcquFG_Param15Sec;
                    observers.SpanObserver = value.cA_param42;
                    columnCount = (int)value.AcquFG_Param12Sec;
                }
            }
        }

        public sealed partial class ChannelBuffer2 {
            private readonly SensorDevice owner;
            private readonly string channelName;
            private uint count;
            private ColumnSet columns;
            private Sample[] entries;
        }

        public sealed partial class ChannelTimer {
            private readonly SensorDevice Frame;
            private SettingProperties WindowState;
            private Gauge2 MaxLatency;
            private Gauge2 MinLatency;
            private Gauge2 Offset;
            private Gauge2 Loss;
            private Gauge2 Variance;
            private bool IsReady;
            private bool IsClosed;
            private int Version;
            private readonly string Label;

            public ChannelTimer(SensorDevice device) {
                Frame = device;
                Label = device.sectionNames[0];
            }

            internal RecordLayout Link {
                set {
                    WindowState = default(SettingProperties);
                    WindowState.Maximum = value.cA_param62;
                    WindowState.Minimum = value.Bounds;
                    WindowState.Step = value.cA_param64;
                    WindowState.Bounds = value.cA_param65;
                }
            }
        }

        public sealed partial class ChannelQueue {
            private readonly SensorDevice device;
            private ChannelSet channelSet;
            private IndexedOffset countValue;
            private Cell offsetValue;
            private CountedOffset lengthValue;

            public ChannelQueue(SensorDevice a) {
                device = a;
            }

            internal RecordLayout Link {
                set {
                    channelSet = default(ChannelSet);
                    channelSet.InputSlot = value.cA_param57;
                    channelSet.OutputSlot = value.cA_param72_OutLUTModify;
                    channelSet.ReferenceSlot = value.cA_param61;
                }
            }
        }

        public sealed partial class Channel {
            internal RecordLayout Link {
                set {
                    hooks = default(ChannelRanges);
                    hooks.First = value.AcquFG_Param2;
                    hooks.Second = value.AcquFG_Param4;
                    hooks.Third = value.AcquFG_Param16Sec;
                    hooks.Fourth = value.AcquFG_Param17Sec;
                    count = value.AcquFG_Param3;
                    flagCount = value.AcquFG_Param5Pri;
                    values = new Flag[count];
                    flags = new bool[flagCount];
                }
            }
        }
    }
}
