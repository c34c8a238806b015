using System;

namespace App
{
    public sealed partial class SensorDevice : ConfigBase
    {
        #region Exposed Class

        public sealed partial class Channel2
        {
            #region Node 1

            /// <summary>
            /// Check a integer for start node1
            /// </summary>
            /// <param name="value">a integer</param>
            internal bool ApplyTimerOne(string value) { return SetTimer((uint)EmbeddedData.ReadInt32(3948), value); }

            /// <summary>
            /// Check a integer for rotating 180 node1
            /// </summary>
            /// <param name="value">a integer</param>
            internal bool ApplyTimerTwo(string value) { return SetTimer((uint)EmbeddedData.ReadInt32(3952), value); }

            /// <summary>
            /// Check a integer for inspect node1
            /// </summary>
            /// <param name="value">a integer</param>
            internal bool ApplyTimerThree(string value) { return SetTimer((uint)EmbeddedData.ReadInt32(3956), value); }

            /// <summary>
            /// Shared writer for the three timer items. Each ApplyTimer method differs only in the
            /// address it reads from EmbeddedData; this maps that address to a slot in itemHandles,
            /// parses the text and stores the number.
            /// </summary>
            private bool SetTimer(uint address, string value)
            {
                // This is unsigned subtraction, so an address below the base wraps to a very large
                // index rather than a negative one, and the array access throws. An address 2
                // above the base selects slot 2.
                uint index = address - (uint)EmbeddedData.ReadInt32(3960);
                // The second argument grows with the address, so each item hands the parser its
                // own value rather than one shared by all four. The int addition is unchecked by
                // default and wraps on overflow.
                double number = NumberParser.ParseDouble(value, EmbeddedData.ReadInt32(3964) + (int)address);
                // Casting an int to an enum does not check that it names a defined member, so the
                // mode is passed on exactly as EmbeddedData holds it.
                itemHandles[index].SetValue(number, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(3968));
                // The result is a fixed value read from EmbeddedData. It does not reflect the
                // parsed number or whether the write took effect.
                return EmbeddedData.ReadInt32(3972) != 0;
            }

            /// <summary>
            /// Get the D22 X register of node 1
            /// </summary>
            public App.Channel[] Alarms { get { return alarms; } }

            /// <summary>
            /// Get the D22 X800 register of node 1
            /// </summary>
            public App.Channel AlarmOne { get { return alarms[EmbeddedData.ReadInt32(3976)]; } }

            /// <summary>
            /// Get the D22 X817 register of node 1
            /// </summary>
            public App.Channel AlarmTwo { get { return alarms[EmbeddedData.ReadInt32(3980)]; } }

            /// <summary>
            /// Get the D22 X818 register of node 1
            /// </summary>
            public App.Channel AlarmThree { get { return alarms[EmbeddedData.ReadInt32(3984)]; } }

            /// <summary>
            /// Get the fourth register of node 1
            /// </summary>
            public App.Channel AlarmFour { get { return alarms[EmbeddedData.ReadInt32(3988)]; } }

            /// <summary>
            /// Set four control items at once for unique setting
            /// </summary>
            /// <param name="value">command data, _production number, rotate angle and flip axis</param>
            internal bool LoadAlarms(string value)
            {
                // This value is returned unchanged when the part count does not match, and in that
                // case nothing is written.
                bool result = EmbeddedData.ReadInt32(3992) != 0;
                // A null value throws here. An empty string still splits into one part, so it
                // passes the check below only when the expected count is one.
                string[] parts = value.Split(NumberParser.Separator);

                // Parts are matched by position. An extra or missing separator skips all four
                // writes instead of applying some of them.
                if (parts.Length == EmbeddedData.ReadInt32(3996))
                {
                    // The writes run in this order. If one throws, the items written before it
                    // keep their new values.
                    ApplyAlarmOne(parts[EmbeddedData.ReadInt32(4000)]);
                    ApplyAlarmTwo(parts[EmbeddedData.ReadInt32(4004)]);
                    bool third = ApplyAlarmThree(parts[EmbeddedData.ReadInt32(4008)]);
                    bool fourth = ApplyAlarmFour(parts[EmbeddedData.ReadInt32(4012)]);
                    // This is taken from EmbeddedData once all four calls have returned.
                    result = EmbeddedData.ReadInt32(4016) != 0;
                }
                return result;
            }

            /// <summary>
            /// Set the control item D22[1] of node 1
            /// </summary>
            /// <param name="value">command data</param>
            internal bool ApplyAlarmOne(string value) { return SetAlarm((uint)EmbeddedData.ReadInt32(4020), value); }


            /// <summary>
            /// Set the control item D22[2] of node 1
            /// </summary>
            /// <param name="value">_production recipe number</param>
            internal bool ApplyAlarmTwo(string value) { return SetAlarm((uint)EmbeddedData.ReadInt32(4024), value); }

            /// <summary>
            /// Set the control item D22[3] of node 1
            /// </summary>
            /// <param name="value">rotating angle</param>
            internal bool ApplyAlarmThree(string value) { return SetAlarm((uint)EmbeddedData.ReadInt32(4028), value); }

            /// <summary>
            /// Set the control item D22[4] of node 1
            /// </summary>
            /// <param name="value">flip axis</param>
            internal bool ApplyAlarmFour(string value) { return SetAlarm((uint)EmbeddedData.ReadInt32(4032), value); }

            /// <summary>
            /// Follows the same pattern as SetTimer, but writes into alarms and passes a
            /// FlaggedOffsetKind mode.
            /// </summary>
            private bool SetAlarm(uint address, string value)
            {
                // The same unsigned wrap rule applies as in SetTimer: an address below the base
                // cannot produce a negative index.
                uint index = address - (uint)EmbeddedData.ReadInt32(4036);
                double number = NumberParser.ParseDouble(value, EmbeddedData.ReadInt32(4040) + (int)address);
                alarms[index].SetValue(number, (App.Channel.FlaggedOffsetKind)EmbeddedData.ReadInt32(4044));
                // This is fixed by EmbeddedData, like the timer result.
                return EmbeddedData.ReadInt32(4048) != 0;
            }

            #endregion Node 1
            #region Node 2


            /// <summary>
            /// Get the D21 X register of node 2
            /// </summary>
            public Buffer2[] Buffers { get { return buffers; } }

            /// <summary>
            /// Get the D21 X800 register of node 2
            /// </summary>
            public Buffer2 BufferOne { get { return buffers[EmbeddedData.ReadInt32(4052)]; } }

            /// <summary>
            /// Get the D21 X801 register of node 2
            /// </summary>
            public Buffer2 BufferTwo { get { return buffers[EmbeddedData.ReadInt32(4056)]; } }

            /// <summary>
            /// Get the D21 X802 register of node 2
            /// </summary>
            public Buffer2 BufferThree { get { return buffers[EmbeddedData.ReadInt32(4060)]; } }

            /// <summary>
            /// Get the D21 X803 register of node 2
            /// </summary>
            public Buffer2 BufferFour { get { return buffers[EmbeddedData.ReadInt32(4064)]; } }




            /// <summary>
            /// Set four control items at once for confirmatoin setting
            /// </summary>
            /// <param name="value">command data, _production number, rotate angle and flip axis</param>
            internal bool LoadBuffers(string value)
            {
                // This is returned as is when the count check below fails, so a malformed string
                // leaves every buffer untouched.
                bool result = EmbeddedData.ReadInt32(4068) != 0;
                string[] parts = value.Split(NumberParser.Separator);


                // All four parts must be present. A null value throws in the Split above, before
                // this check is reached.
                if (parts.Length == EmbeddedData.ReadInt32(4072))
                {
                    // The buffers are written first to fourth. A throw part way through leaves the
                    // earlier ones already updated.
                    bool first = ApplyBufferOne(parts[EmbeddedData.ReadInt32(4076)]);
                    bool second = ApplyBufferTwo(parts[EmbeddedData.ReadInt32(4080)]);
                    bool third = ApplyBufferThree(parts[EmbeddedData.ReadInt32(4084)]);
                    bool fourth = ApplyBufferFour(parts[EmbeddedData.ReadInt32(4088)]);
                    result = EmbeddedData.ReadInt32(4092) != 0;
                }
                return result;
            }


            /// <summary>
            /// Set the control item D21[1] of node 2
            /// </summary>
            /// <param name="value">command data</param>
            internal bool ApplyBufferOne(string value) { return SetBuffer((uint)EmbeddedData.ReadInt32(4096), value); }



            /// <summary>
            /// Set the control item D21[2] of node 2
            /// </summary>
            /// <param name="value">_production number</param>
            internal bool ApplyBufferTwo(string value) { return SetBuffer((uint)EmbeddedData.ReadInt32(4100), value); }

            /// <summary>
            /// Set the control item D21[3] of node 2
            /// </summary>
            /// <param name="value">rotating angle</param>
            internal bool ApplyBufferThree(string value) { return SetBuffer((uint)EmbeddedData.ReadInt32(4104), value); }

            /// <summary>
            /// Set the control item D21[4] of node 2
            /// </summary>
            /// <param name="value">flip axis</param>
            internal bool ApplyBufferFour(string value) { return SetBuffer((uint)EmbeddedData.ReadInt32(4108), value); }

            /// <summary>
            /// Follows the same pattern as SetTimer, writing into buffers with a Buffer2.ValueMode
            /// mode.
            /// </summary>
            private bool SetBuffer(uint address, string value)
            {
                // This index must fall inside buffers. An address below the base wraps around as
                // unsigned and the access throws.
                uint index = address - (uint)EmbeddedData.ReadInt32(4112);
                double number = NumberParser.ParseDouble(value, EmbeddedData.ReadInt32(4116) + (int)address);
                buffers[index].SetValue(number, (Buffer2.ValueMode)EmbeddedData.ReadInt32(4120));
                // This is a fixed value from EmbeddedData, independent of the write.
                return EmbeddedData.ReadInt32(4124) != 0;
            }

            #endregion Node 2
            #region Node 3


            /// <summary>
            /// Get the D22 X register of node 3
            /// </summary>
            public global::Channel[] Channels { get { return channels; } }

            /// <summary>
            /// Get the D22 X800 register of node 3
            /// </summary>
            public global::Channel ChannelOne { get { return channels[EmbeddedData.ReadInt32(4128)]; } }

            /// <summary>
            /// Get the D22 X817 register of node 3
            /// </summary>
            public global::Channel ChannelTwo { get { return channels[EmbeddedData.ReadInt32(4132)]; } }

            /// <summary>
            /// Get the D22 X818 register of node 3
            /// </summary>
            public global::Channel ChannelThree { get { return channels[EmbeddedData.ReadInt32(4136)]; } }

            /// <summary>
            /// Get the fourth register of node 3
            /// </summary>
            public global::Channel ChannelFour { get { return channels[EmbeddedData.ReadInt32(4140)]; } }

            /// <summary>
            /// Set four control items at once on node 3
            /// </summary>
            /// <param name="value">指令,命令資料,recipeNO,RotatingAngle</param>
            internal bool LoadChannels(string value)
            {
                // This is returned unchanged when the part count is wrong, and then no channel is
                // written.
                bool result = EmbeddedData.ReadInt32(4144) != 0;
                string[] parts = value.Split(NumberParser.Separator);


                // An empty string yields a single part, so it only gets past this check if one
                // part is expected.
                if (parts.Length == EmbeddedData.ReadInt32(4148))
                {
                    // The channels are written in order, and the ones before a failing call keep
                    // their new values.
                    bool first = ApplyChannelOne(parts[EmbeddedData.ReadInt32(4152)]);
                    ApplyChannelTwo(parts[EmbeddedData.ReadInt32(4156)]);
                    bool third = ApplyChannelThree(parts[EmbeddedData.ReadInt32(4160)]);
                    bool fourth = ApplyChannelFour(parts[EmbeddedData.ReadInt32(4164)]);
                    result = EmbeddedData.ReadInt32(4168) != 0;
                }
                return result;
            }

            /// <summary>
            /// Set the control item D22[1] of node 3
            /// </summary>
            /// <param name="value">指令</param>
            internal bool ApplyChannelOne(string value) { return SetChannel((uint)EmbeddedData.ReadInt32(4172), value); }

            /// <summary>
            /// Set the control item D22[2] of node 3
            /// </summary>
            /// <param name="value">命令資料</param>
            internal bool ApplyChannelTwo(string value) { return SetChannel((uint)EmbeddedData.ReadInt32(4176), value); }

            /// <summary>
            /// Set the control item D22[3] of node 3
            /// </summary>
            /// <param name="value">_production recipe number</param>
            internal bool ApplyChannelThree(string value) { return SetChannel((uint)EmbeddedData.ReadInt32(4180), value); }

            /// <summary>
            /// Set the control item D22[4] of node 3
            /// </summary>
            /// <param name="value">旋转角度</param>
            internal bool ApplyChannelFour(string value) { return SetChannel((uint)EmbeddedData.ReadInt32(4184), value); }

            /// <summary>
            /// Follows the same pattern as SetTimer, writing into channels with a
            /// global::Channel.ValueMode mode.
            /// </summary>
            private bool SetChannel(uint address, string value)
            {
                // Unsigned subtraction means an address below the base wraps rather than going
                // negative.
                uint index = address - (uint)EmbeddedData.ReadInt32(4188);
                double number = NumberParser.ParseDouble(value, EmbeddedData.ReadInt32(4192) + (int)address);
                channels[index].SetValue(number, (global::Channel.ValueMode)EmbeddedData.ReadInt32(4196));
                return EmbeddedData.ReadInt32(4200) != 0;
            }

            #endregion Node 3
            #region Node 4


            /// <summary>
            /// Get the D22 X register of node 4
            /// </summary>
            public FrameEntry[] FrameEntries { get { return frameEntries; } }

            /// <summary>
            /// Get the D22 X800 register of node 4
            /// </summary>
            public FrameEntry FrameOne { get { return frameEntries[EmbeddedData.ReadInt32(4204)]; } }

            /// <summary>
            /// Get the D22 X817 register of node 4
            /// </summary>
            public FrameEntry FrameTwo { get { return frameEntries[EmbeddedData.ReadInt32(4208)]; } }

            /// <summary>
            /// Get the D22 X818 register of node 4
            /// </summary>
            public FrameEntry FrameThree { get { return frameEntries[EmbeddedData.ReadInt32(4212)]; } }

            /// <summary>
            /// Get the fourth register of node 4
            /// </summary>
            public FrameEntry FrameFour { get { return frameEntries[EmbeddedData.ReadInt32(4216)]; } }

            /// <summary>
            /// Set four control items at once on node 4
            /// </summary>
            /// <param name="value">指令,命令資料,recipeNO,RotatingAngle</param>
            internal bool LoadLevels(string value)
            {
                // This is returned unchanged when the string does not split into the expected
                // number of parts.
                bool result = EmbeddedData.ReadInt32(4220) != 0;
                string[] parts = value.Split(NumberParser.Separator);


                // Parts are matched by position, so any miscount skips all four level writes.
                if (parts.Length == EmbeddedData.ReadInt32(4224))
                {
                    // The levels are written first to fourth, and a throw leaves the earlier ones
                    // written.
                    bool first = ApplyLevelOne(parts[EmbeddedData.ReadInt32(4228)]);
                    bool second = ApplyLevelTwo(parts[EmbeddedData.ReadInt32(4232)]);
                    bool third = ApplyLevelThree(parts[EmbeddedData.ReadInt32(4236)]);
                    bool fourth = ApplyLevelFour(parts[EmbeddedData.ReadInt32(4240)]);
                    result = EmbeddedData.ReadInt32(4244) != 0;



                }
                return result;
            }

            /// <summary>
            /// 設定控制項 D22[1] at node 4
            /// </summary>
            /// <param name="value">指令</param>
            internal bool ApplyLevelOne(string value) { return SetLevel((uint)EmbeddedData.ReadInt32(4248), value); }

            /// <summary>
            /// Set the control item D22[2] of node 4
            /// </summary>
            /// <param name="value">command argument</param>
            internal bool ApplyLevelTwo(string value) { return SetLevel((uint)EmbeddedData.ReadInt32(4252), value); }

            /// <summary>
            /// Set the control item D22[3] of node 4
            /// </summary>
            /// <param name="value">recipe number</param>
            internal bool ApplyLevelThree(string value) { return SetLevel((uint)EmbeddedData.ReadInt32(4256), value); }

            /// <summary>
            /// Set the control item D22[4] of node 4
            /// </summary>
            /// <param name="value">rotating angle</param>
            internal bool ApplyLevelFour(string value) { return SetLevel((uint)EmbeddedData.ReadInt32(4260), value); }

            /// <summary>
            /// Follows the same pattern as SetTimer, writing into frameEntries with a
            /// FrameEntry.ValueMode mode.
            /// </summary>
            private bool SetLevel(uint address, string value)
            {
                // An address below the base wraps as unsigned and indexes outside frameEntries.
                uint index = address - (uint)EmbeddedData.ReadInt32(4264);
                double number = NumberParser.ParseDouble(value, EmbeddedData.ReadInt32(4268) + (int)address);
                frameEntries[index].SetValue(number, (FrameEntry.ValueMode)EmbeddedData.ReadInt32(4272));
                return EmbeddedData.ReadInt32(4276) != 0;
            }

            #endregion Node 4
            #region Node 5


            /// <summary>
            /// Get the D21 X register of node 5
            /// </summary>
            public OutputPort[] OutputPorts { get { return outputPorts; } }

            /// <summary>
            /// Get the D21 X800 register of node 5
            /// </summary>
            public OutputPort OutputOne { get { return outputPorts[EmbeddedData.ReadInt32(4280)]; } }

            /// <summary>
            /// Get the D21 X801 register of node 5
            /// </summary>
            public OutputPort OutputTwo { get { return outputPorts[EmbeddedData.ReadInt32(4284)]; } }

            /// <summary>
            /// Get the D21 X802 register of node 5
            /// </summary>
            public OutputPort OutputThree { get { return outputPorts[EmbeddedData.ReadInt32(4288)]; } }

            /// <summary>
            /// Get the D21 X803 register of node 5
            /// </summary>
            public OutputPort OutputFour { get { return outputPorts[EmbeddedData.ReadInt32(4292)]; } }

            /// <summary>
            /// Set four control items at once for confirmatoin setting
            /// </summary>
            /// <param name="value">指令,命令資料,recipeNO,RotatingAngle</param>
            internal bool LoadOutputs(string value)
            {
                // This is returned unchanged when the count check fails, and then no output is
                // written.
                bool result = EmbeddedData.ReadInt32(4296) != 0;
                string[] parts = value.Split(NumberParser.Separator);

                // A null value throws in the Split above. An empty string gives one part.
                if (parts.Length == EmbeddedData.ReadInt32(4300))
                {
                    // The outputs are written in order, and earlier ones stay written if a later
                    // call throws.
                    bool first = ApplyOutputOne(parts[EmbeddedData.ReadInt32(4304)]);
                    bool second = ApplyOutputTwo(parts[EmbeddedData.ReadInt32(4308)]);
                    bool third = ApplyOutputThree(parts[EmbeddedData.ReadInt32(4312)]);
                    bool fourth = ApplyOutputFour(parts[EmbeddedData.ReadInt32(4316)]);
                    result = EmbeddedData.ReadInt32(4320) != 0;
                }
                return result;
            }

            /// <summary>
            /// Set the control item D21[1] of node 5
            /// </summary>
            /// <param name="value">指令</param>
            internal bool ApplyOutputOne(string value) { return SetOutput((uint)EmbeddedData.ReadInt32(4324), value); }

            /// <summary>
            /// Set the control item D21[2] of node 5
            /// </summary>
            /// <param name="value">命令資料</param>
            internal bool ApplyOutputTwo(string value) { return SetOutput((uint)EmbeddedData.ReadInt32(4328), value); }

            /// <summary>
            /// Set the control item D21[3] of node 5
            /// </summary>
            /// <param name="value">_production recipe number</param>
            internal bool ApplyOutputThree(string value) { return SetOutput((uint)EmbeddedData.ReadInt32(4332), value); }

            /// <summary>
            /// Set the control item D21[4] of node 5
            /// </summary>
            /// <param name="value">旋转角度</param>
            internal bool ApplyOutputFour(string value) { return SetOutput((uint)EmbeddedData.ReadInt32(4336), value); }

            /// <summary>
            /// Follows the same pattern as the other writers, but SetValue here takes an extra
            /// number between the parsed value and the mode.
            /// </summary>
            private bool SetOutput(uint address, string value)
            {
                // An address below the base wraps as unsigned and indexes outside outputPorts.
                uint index = address - (uint)EmbeddedData.ReadInt32(4340);
                double number = NumberParser.ParseDouble(value, EmbeddedData.ReadInt32(4344) + (int)address);
                // The extra argument is a double read from EmbeddedData. A double takes eight
                // bytes, so the mode is read at 4356 rather than 4352, and the next int read moves
                // on to 4360.
                outputPorts[index].SetValue(number, EmbeddedData.ReadDouble(4348), (OutputPort.ValueColumnKind)EmbeddedData.ReadInt32(4356));
                // The result is fixed by EmbeddedData and does not depend on the write.
                return EmbeddedData.ReadInt32(4360) != 0;
            }
            #endregion Node 5
            #region Node 6

            /// <summary>
            /// Get the registers of node 6
            /// </summary>
            public BlockEntry[] BlockEntries { get { return blockEntries; } }

            /// <summary>
            /// Get the first register of node 6
            /// </summary>
            public BlockEntry BlockOne { get { return blockEntries[EmbeddedData.ReadInt32(4364)]; } }

            /// <summary>
            /// Get the second register of node 6
            /// </summary>
            public BlockEntry BlockTwo { get { return blockEntries[EmbeddedData.ReadInt32(4368)]; } }

            /// <summary>
            /// Get the third register of node 6
            /// </summary>
            public BlockEntry BlockThree { get { return blockEntries[EmbeddedData.ReadInt32(4372)]; } }

            /// <summary>
            /// Get the fourth register of node 6
            /// </summary>
            public BlockEntry BlockFour { get { return blockEntries[EmbeddedData.ReadInt32(4376)]; } }

            #endregion Node 6
        }
        #endregion Exposed Class
    }
}
