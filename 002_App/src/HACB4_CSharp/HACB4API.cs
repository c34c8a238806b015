/*
 * Parses text fields into the numeric slots held by a channel nested in SensorDevice, and exposes
 * those slots through read-only properties. Each group loader splits one line on the owner's field
 * separator, checks the field count, and hands four fields to four per-field readers. Each reader
 * supplies a fixed id to a group-specific store method, which turns the id into an array index,
 * parses the field as a double and assigns it to that slot with a mode read from EmbeddedData.
 * Ids, indices, field positions, modes and return flags all come from EmbeddedData reads, so the
 * table's contents decide which slot each field fills.
 */
using System;

namespace App
{
public sealed partial class SensorDevice : ConfigBase
{
    public sealed partial class Channel2
    {
        /// <summary>
        /// Returns the table-supplied default unless the split yields exactly the expected field
        /// count; only then are the four fields stored and the second flag returned. The per-field
        /// readers' return values are discarded, so the result reflects only the count check.
        /// </summary>
        internal bool LoadFirstGroup(string text)
        {
            bool result = EmbeddedData.ReadInt32(4380) != 0;
            // Split keeps empty entries here, so two adjacent separators still count as a field
            // and pass an empty string on to the parser.
            string[] parts = text.Split(owner.FieldSeparator);
            // A line with the wrong number of fields is skipped entirely: no slot is touched and
            // the earlier default stands.
            if (parts.Length == EmbeddedData.ReadInt32(4384))
            {
                ReadFirstValue(parts[EmbeddedData.ReadInt32(4388)]);
                ReadSecondValue(parts[EmbeddedData.ReadInt32(4392)]);
                ReadThirdValue(parts[EmbeddedData.ReadInt32(4396)]);
                ReadFourthValue(parts[EmbeddedData.ReadInt32(4400)]);
                result = EmbeddedData.ReadInt32(4404) != 0;
            }
            return result;
        }
        /// <summary>
        /// Each of these four readers differs only in the id it passes, which selects the
        /// blockEntries slot that receives the field.
        /// </summary>
        internal bool ReadFirstValue(string value)
        {
            return StoreFirstGroupValue((uint)EmbeddedData.ReadInt32(4408), value);
        }
        internal bool ReadSecondValue(string value)
        {
            return StoreFirstGroupValue((uint)EmbeddedData.ReadInt32(4412), value);
        }
        internal bool ReadThirdValue(string value)
        {
            return StoreFirstGroupValue((uint)EmbeddedData.ReadInt32(4416), value);
        }
        internal bool ReadFourthValue(string value)
        {
            return StoreFirstGroupValue((uint)EmbeddedData.ReadInt32(4420), value);
        }
        /// <summary>
        /// Shared by the first group's readers; callers must pass an id no smaller than the
        /// subtracted base.
        /// </summary>
        private bool StoreFirstGroupValue(uint id, string value)
        {
            // Unsigned subtraction: with id 7 and base 5 the index is 2, but id 4 and base 5 wraps
            // to 4294967295 and the array access throws instead of going negative.
            uint index = id - (uint)EmbeddedData.ReadInt32(4424);
            // The second argument is the table value plus the id, so each field gets its own
            // number in the parse call.
            double number = NumberParser.ParseDouble(value, EmbeddedData.ReadInt32(4428) + (int)id);
        
            // Besides the parsed number, every slot in this group gets the same table-read double
            // and the same flag mode.
            blockEntries[index].Assign(number, EmbeddedData.ReadDouble(4432), (BlockEntry.FlagMode)EmbeddedData.ReadInt32(4440));
        
            // The return value does not depend on the parse or the assignment; it is read from the
            // table on every call.
            return EmbeddedData.ReadInt32(4444) != 0;
        }
        /// <summary>
        /// Returns the backing array itself, so callers can change its elements; the numbered
        /// properties below index into the same array.
        /// </summary>
        public Accumulator[] NodeEntries => nodeEntries;
        public Accumulator NodeEntry1 => nodeEntries[EmbeddedData.ReadInt32(4448)];
        public Accumulator NodeEntry2 => nodeEntries[EmbeddedData.ReadInt32(4452)];
        public Accumulator NodeEntry3 => nodeEntries[EmbeddedData.ReadInt32(4456)];
        public Accumulator NodeEntry4 => nodeEntries[EmbeddedData.ReadInt32(4460)];

        /// <summary>
        /// Same shape as LoadFirstGroup, but its fields end up in nodeEntries through
        /// StoreSecondGroupValue.
        /// </summary>
        internal bool LoadSecondGroup(string text)
        {
            bool result = EmbeddedData.ReadInt32(4464) != 0;
            string[] parts = text.Split(owner.FieldSeparator);
            if (parts.Length == EmbeddedData.ReadInt32(4468))
            {
                ReadFifthValue(parts[EmbeddedData.ReadInt32(4472)]);
                ReadSixthValue(parts[EmbeddedData.ReadInt32(4476)]);
                ReadSeventhValue(parts[EmbeddedData.ReadInt32(4480)]);
                ReadEighthValue(parts[EmbeddedData.ReadInt32(4484)]);
                result = EmbeddedData.ReadInt32(4488) != 0;
            }
            return result;
        }
        internal bool ReadFifthValue(string value)
        {
            return StoreSecondGroupValue((uint)EmbeddedData.ReadInt32(4492), value);
        }
        internal bool ReadSixthValue(string value)
        {
            return StoreSecondGroupValue((uint)EmbeddedData.ReadInt32(4496), value);
        }
        internal bool ReadSeventhValue(string value)
        {
            return StoreSecondGroupValue((uint)EmbeddedData.ReadInt32(4500), value);
        }
        internal bool ReadEighthValue(string value)
        {
            return StoreSecondGroupValue((uint)EmbeddedData.ReadInt32(4504), value);
        }

        /// <summary>
        /// Index is derived the same way as in the first group, so the same wraparound rule on
        /// small ids applies.
        /// </summary>
        private bool StoreSecondGroupValue(uint id, string value)
        {
            uint index = id - (uint)EmbeddedData.ReadInt32(4508);
            double number = NumberParser.ParseDouble(value, EmbeddedData.ReadInt32(4512) + (int)id);
            // Unlike blockEntries, nodeEntries slots take only the number and a slot mode.
            nodeEntries[index].Assign(number, (Accumulator.SlotMode)EmbeddedData.ReadInt32(4516));
            return EmbeddedData.ReadInt32(4520) != 0;
        }
        public Accumulator RootNode => rootNode;
        /// <summary>
        /// Stores a single field straight into rootNode, with no splitting and no field-count
        /// check.
        /// </summary>
        internal bool StoreTerminatorValue(string value)
        {
            // Unlike the group stores, this number is used as read and is not offset by an id.
            int column = EmbeddedData.ReadInt32(4524);
            double number = NumberParser.ParseDouble(value, column);
            // Uses the same Accumulator slot-mode assignment as the second group, but targets the
            // single rootNode.
            rootNode.Assign(number, (Accumulator.SlotMode)EmbeddedData.ReadInt32(4528));
            return EmbeddedData.ReadInt32(4532) != 0;
        }
        /// <summary>
        /// Exposes the leftHandles array directly, like NodeEntries, so element changes are visible
        /// to this channel.
        /// </summary>
        public Column[] LeftHandles => leftHandles;
        public Column LeftHandle1 => leftHandles[EmbeddedData.ReadInt32(4536)];
        public Column LeftHandle2 => leftHandles[EmbeddedData.ReadInt32(4540)];
        public Column LeftHandle3 => leftHandles[EmbeddedData.ReadInt32(4544)];
        public Column LeftHandle4 => leftHandles[EmbeddedData.ReadInt32(4548)];

        /// <summary>
        /// Loads the third group into leftHandles; a mismatched field count leaves them untouched.
        /// </summary>
        internal bool LoadThirdGroup(string text)
        {
            bool result = EmbeddedData.ReadInt32(4552) != 0;
            string[] parts = text.Split(owner.FieldSeparator);
            if (parts.Length == EmbeddedData.ReadInt32(4556))
            {
                ReadNinthValue(parts[EmbeddedData.ReadInt32(4560)]);
                ReadTenthValue(parts[EmbeddedData.ReadInt32(4564)]);
                ReadEleventhValue(parts[EmbeddedData.ReadInt32(4568)]);
                ReadTwelfthValue(parts[EmbeddedData.ReadInt32(4572)]);
                result = EmbeddedData.ReadInt32(4576) != 0;
            }
            return result;
        }
        internal bool ReadNinthValue(string value)
        {
            return StoreThirdGroupValue((uint)EmbeddedData.ReadInt32(4580), value);
        }
        internal bool ReadTenthValue(string value)
        {
            return StoreThirdGroupValue((uint)EmbeddedData.ReadInt32(4584), value);
        }
        internal bool ReadEleventhValue(string value)
        {
            return StoreThirdGroupValue((uint)EmbeddedData.ReadInt32(4588), value);
        }
        internal bool ReadTwelfthValue(string value)
        {
            return StoreThirdGroupValue((uint)EmbeddedData.ReadInt32(4592), value);
        }
        /// <summary>
        /// Converts a table-read id to a leftHandles index and stores the parsed field with a
        /// Column offset kind.
        /// </summary>
        private bool StoreThirdGroupValue(uint id, string value)
        {
            uint index = id - (uint)EmbeddedData.ReadInt32(4596);
            double number = NumberParser.ParseDouble(value, EmbeddedData.ReadInt32(4600) + (int)id);
        
            // Third, fourth and fifth groups all assign Column slots this way, each reading its
            // own kind from the table.
            leftHandles[index].Assign(number, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(4604));
        
            return EmbeddedData.ReadInt32(4608) != 0;
        }
        /// <summary>
        /// Exposes the fourthSlots array directly; the four numbered properties below index into it
        /// with table-read positions.
        /// </summary>
        public Column[] FourthSlots => fourthSlots;
        public Column FourthSlot1 => fourthSlots[EmbeddedData.ReadInt32(4612)];
        public Column FourthSlot2 => fourthSlots[EmbeddedData.ReadInt32(4616)];
        public Column FourthSlot3 => fourthSlots[EmbeddedData.ReadInt32(4620)];
        public Column FourthSlot4 => fourthSlots[EmbeddedData.ReadInt32(4624)];

        /// <summary>
        /// Loads the fourth group into fourthSlots using the same split-and-count gate as the other
        /// groups.
        /// </summary>
        internal bool LoadFourthGroup(string text)
        {
            bool result = EmbeddedData.ReadInt32(4628) != 0;
            string[] parts = text.Split(owner.FieldSeparator);
            if (parts.Length == EmbeddedData.ReadInt32(4632))
            {
                ReadThirteenthValue(parts[EmbeddedData.ReadInt32(4636)]);
                ReadFourteenthValue(parts[EmbeddedData.ReadInt32(4640)]);
                ReadFifteenthValue(parts[EmbeddedData.ReadInt32(4644)]);
                ReadSixteenthValue(parts[EmbeddedData.ReadInt32(4648)]);
                result = EmbeddedData.ReadInt32(4652) != 0;
            }
            return result;
        }
        internal bool ReadThirteenthValue(string value)
        {
            return StoreFourthGroupValue((uint)EmbeddedData.ReadInt32(4656), value);
        }
        internal bool ReadFourteenthValue(string value)
        {
            return StoreFourthGroupValue((uint)EmbeddedData.ReadInt32(4660), value);
        }
        internal bool ReadFifteenthValue(string value)
        {
            return StoreFourthGroupValue((uint)EmbeddedData.ReadInt32(4664), value);
        }
        internal bool ReadSixteenthValue(string value)
        {
            return StoreFourthGroupValue((uint)EmbeddedData.ReadInt32(4668), value);
        }
        /// <summary>
        /// Same index arithmetic as the other stores, applied to fourthSlots.
        /// </summary>
        private bool StoreFourthGroupValue(uint id, string value)
        {
            uint index = id - (uint)EmbeddedData.ReadInt32(4672);
            double number = NumberParser.ParseDouble(value, EmbeddedData.ReadInt32(4676) + (int)id);
            fourthSlots[index].Assign(number, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(4680));
            return EmbeddedData.ReadInt32(4684) != 0;
        }
        /// <summary>
        /// Exposes the fifthSlots array directly, with numbered accessors indexing into it.
        /// </summary>
        public Column[] FifthSlots => fifthSlots;
        public Column FifthSlot1 => fifthSlots[EmbeddedData.ReadInt32(4688)];
        public Column FifthSlot2 => fifthSlots[EmbeddedData.ReadInt32(4692)];
        public Column FifthSlot3 => fifthSlots[EmbeddedData.ReadInt32(4696)];
        public Column FifthSlot4 => fifthSlots[EmbeddedData.ReadInt32(4700)];

        /// <summary>
        /// Loads the fifth group into fifthSlots; each field position is read from the table.
        /// </summary>
        internal bool LoadFifthGroup(string text)
        {
            bool result = EmbeddedData.ReadInt32(4704) != 0;
            string[] parts = text.Split(owner.FieldSeparator);
            if (parts.Length == EmbeddedData.ReadInt32(4708))
            {
                ReadSeventeenthValue(parts[EmbeddedData.ReadInt32(4712)]);
                ReadEighteenthValue(parts[EmbeddedData.ReadInt32(4716)]);
                ReadNineteenthValue(parts[EmbeddedData.ReadInt32(4720)]);
                ReadTwentiethValue(parts[EmbeddedData.ReadInt32(4724)]);
                result = EmbeddedData.ReadInt32(4728) != 0;
            }
            return result;
        }
        internal bool ReadSeventeenthValue(string value)
        {
            return StoreFifthGroupValue((uint)EmbeddedData.ReadInt32(4732), value);
        }
        internal bool ReadEighteenthValue(string value)
        {
            return StoreFifthGroupValue((uint)EmbeddedData.ReadInt32(4736), value);
        }
        internal bool ReadNineteenthValue(string value)
        {
            return StoreFifthGroupValue((uint)EmbeddedData.ReadInt32(4740), value);
        }
        internal bool ReadTwentiethValue(string value)
        {
            return StoreFifthGroupValue((uint)EmbeddedData.ReadInt32(4744), value);
        }
        /// <summary>
        /// Parses the field and assigns it into fifthSlots at id minus the table-read base.
        /// </summary>
        private bool StoreFifthGroupValue(uint id, string value)
        {
            uint index = id - (uint)EmbeddedData.ReadInt32(4748);
            double number = NumberParser.ParseDouble(value, EmbeddedData.ReadInt32(4752) + (int)id);
            fifthSlots[index].Assign(number, (Column.TypedOffsetKind)EmbeddedData.ReadInt32(4756));
            return EmbeddedData.ReadInt32(4760) != 0;
        }
        /// <summary>
        /// Exposes the links array directly; the numbered properties below index into it.
        /// </summary>
        public PairSlot[] Links => links;
        public PairSlot Link1 => links[EmbeddedData.ReadInt32(4764)];
        public PairSlot Link2 => links[EmbeddedData.ReadInt32(4768)];
        public PairSlot Link3 => links[EmbeddedData.ReadInt32(4772)];
        public PairSlot Link4 => links[EmbeddedData.ReadInt32(4776)];

        /// <summary>
        /// Loads the sixth group into links, passing its four fields to StoreSixthGroupValue
        /// through the readers.
        /// </summary>
        internal bool LoadSixthGroup(string text)
        {
            bool result = EmbeddedData.ReadInt32(4780) != 0;
            string[] parts = text.Split(owner.FieldSeparator);
            if (parts.Length == EmbeddedData.ReadInt32(4784))
            {
                ReadTwentyFirstValue(parts[EmbeddedData.ReadInt32(4788)]);
                ReadTwentySecondValue(parts[EmbeddedData.ReadInt32(4792)]);
                ReadTwentyThirdValue(parts[EmbeddedData.ReadInt32(4796)]);
                ReadTwentyFourthValue(parts[EmbeddedData.ReadInt32(4800)]);
                result = EmbeddedData.ReadInt32(4804) != 0;
            }
            return result;
        }
        internal bool ReadTwentyFirstValue(string value)
        {
            return StoreSixthGroupValue((uint)EmbeddedData.ReadInt32(4808), value);
        }
        internal bool ReadTwentySecondValue(string value)
        {
            return StoreSixthGroupValue((uint)EmbeddedData.ReadInt32(4812), value);
        }
        internal bool ReadTwentyThirdValue(string value)
        {
            return StoreSixthGroupValue((uint)EmbeddedData.ReadInt32(4816), value);
        }
        internal bool ReadTwentyFourthValue(string value)
        {
            return StoreSixthGroupValue((uint)EmbeddedData.ReadInt32(4820), value);
        }
        /// <summary>
        /// Parses the field and writes it into links at id minus the table-read base.
        /// </summary>
        private bool StoreSixthGroupValue(uint id, string value)
        {
            uint index = id - (uint)EmbeddedData.ReadInt32(4824);
            double number = NumberParser.ParseDouble(value, EmbeddedData.ReadInt32(4828) + (int)id);
            // PairSlot entries take the number with a pair mode read from the table.
            links[index].Assign(number, (PairSlot.PairMode)EmbeddedData.ReadInt32(4832));
            return EmbeddedData.ReadInt32(4836) != 0;
        }
        /// <summary>
        /// Returns the backing seventhSlots array; nothing here fills it.
        /// </summary>
        public Cell[] SeventhSlots => seventhSlots;
    }
}
}
