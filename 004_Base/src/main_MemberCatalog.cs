/*
 * Builds a WorkbookSource whose settings are all read at construction from Constants by integer
 * key. The settings are plain values, uint limits, and Interval, Cell, Bounds, Band and Cell2
 * objects that each pair a value with an enum kind, plus two Interval arrays filled with five
 * assignments each.
 */
namespace App
{
	public sealed class MemberCatalog : WorkbookSource
	{

		#region 建構函式
		/// <summary>
		/// Lookup order matters only for the two arrays, because primary and secondary must be
		/// built before they are placed in slots.
		/// </summary>
		public MemberCatalog()
		{
			FirstTag = TagMarker.GetTag(3224);
			SecondTag = TagMarker.GetTag(3244);
			// Each composite pairs a GetValue result with a GetInt32 result cast to the type's
			// enum, and that cast does not check that the number names a defined member.
			MainInterval = new Interval(Constants.GetValue(3888), (Interval.Primary)Constants.GetInt32(3896));
			// In the default unchecked context, a negative stored int such as -1 becomes
			// 4294967295 rather than throwing.
			FirstLimit = (uint)Constants.GetInt32(3900);
			FirstValue = Constants.GetValue(3904);
			SecondLimit = (uint)Constants.GetInt32(3912);
			ThirdLimit = (uint)Constants.GetInt32(3916);
			FirstCell = new Cell(Constants.GetValue(3920), (Cell.Axis)Constants.GetInt32(3928));
			FirstBounds = new Bounds(Constants.GetValue(3932), (Bounds.Mode)Constants.GetInt32(3940));
			SecondBounds = new Bounds(Constants.GetValue(3944), (Bounds.Mode)Constants.GetInt32(3952));
			SecondValue = Constants.GetValue(3956);
			ThirdValue = Constants.GetValue(3964);
			FourthValue = Constants.GetValue(3972);
			FifthValue = Constants.GetValue(3980);
			SixthValue = Constants.GetValue(3988);
			SeventhValue = Constants.GetValue(3996);
			SecondCell = new Cell(Constants.GetValue(4004), (Cell.Axis)Constants.GetInt32(4012));
			Threshold = new Cell2(Constants.GetValue(4016), (Cell2.LimitKind)Constants.GetInt32(4024));
			Interval primary = new Interval(Constants.GetValue(4028), (Interval.Primary)Constants.GetInt32(4036));
			Interval secondary = new Interval(Constants.GetValue(4040), (Interval.Primary)Constants.GetInt32(4048));
			MemberCatalog self = this;
			// The array length and each slot index come from Constants. An index outside the
			// length throws IndexOutOfRangeException, a repeated index overwrites an earlier slot,
			// and any slot left unassigned keeps its default. Every assigned slot receives
			// primary.
			Interval[] primaryIntervals = new Interval[Constants.GetInt32(4052)];
			ref Interval slot0 = ref primaryIntervals[Constants.GetInt32(4056)];
			slot0 = primary;
			ref Interval slot1 = ref primaryIntervals[Constants.GetInt32(4060)];
			slot1 = primary;
			ref Interval slot2 = ref primaryIntervals[Constants.GetInt32(4064)];
			slot2 = primary;
			ref Interval slot3 = ref primaryIntervals[Constants.GetInt32(4068)];
			slot3 = primary;
			ref Interval slot4 = ref primaryIntervals[Constants.GetInt32(4072)];
			slot4 = primary;
			self.PrimaryIntervals = primaryIntervals;
			MemberCatalog owner = this;
			// This array is built like the one above, except that the slot at key 4080 receives
			// secondary while the other four receive primary.
			Interval[] secondaryIntervals = new Interval[Constants.GetInt32(4076)];
			ref Interval entry0 = ref secondaryIntervals[Constants.GetInt32(4080)];
			entry0 = secondary;
			ref Interval entry1 = ref secondaryIntervals[Constants.GetInt32(4084)];
			entry1 = primary;
			ref Interval entry2 = ref secondaryIntervals[Constants.GetInt32(4088)];
			entry2 = primary;
			ref Interval entry3 = ref secondaryIntervals[Constants.GetInt32(4092)];
			entry3 = primary;
			ref Interval entry4 = ref secondaryIntervals[Constants.GetInt32(4096)];
			entry4 = primary;
			owner.SecondaryIntervals = secondaryIntervals;
			ExtraInterval = new Interval(Constants.GetValue(4100), (Interval.Primary)Constants.GetInt32(4108));
			ThirdBounds = new Bounds(Constants.GetValue(4112), (Bounds.Mode)Constants.GetInt32(4120));
			MainBand = new Band(Constants.GetValue(4124), (Band.Mode)Constants.GetInt32(4132));
			EighthValue = Constants.GetValue(4136);
			NinthValue = Constants.GetValue(4144);
			FourthBounds = new Bounds(Constants.GetValue(4152), (Bounds.Mode)Constants.GetInt32(4160));
		}
		#endregion
	}
}
