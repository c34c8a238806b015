/*
 * Builds a ValueTable by filling the observable members it inherits from SensorData with values
 * read from Constants. Each member gets an Observable made from two values of its type. Scalar
 * members take two numbers directly. Struct members such as Interval, Cell, Bounds, Angle, Band,
 * Cell2, Matrix and ColorValue each pair a double with an int cast to that struct's enum. The
 * reads walk Constants at rising offsets from 2012 to 2808, so the order of the assignments and
 * the offset arithmetic are tied together.
 */
namespace App {
	/// <summary>
	/// The assigned members are not declared here, and the class is neither partial nor able to be
	/// subclassed, so they come from SensorData or its bases.
	/// </summary>
	public sealed class ValueTable : SensorData {
		/// <summary>
		/// Offsets advance by 8 after each GetDouble and by 4 after each GetInt, with no gaps. For
		/// example, the first line reads 2012 (double), 2020 (int), 2024 (double) and 2032 (int),
		/// and the next line goes on at 2036. Inserting, removing or retyping a member means
		/// shifting every later offset.
		/// </summary>
		public ValueTable() {
			OriginValue=new Observable<Interval>(new Interval(Constants.GetDouble(2012) , (Interval.Primary)Constants.GetInt(2020) ) , new Interval(Constants.GetDouble(2024) , (Interval.Primary)Constants.GetInt(2032) )  ) ;
			ScaleValue=new Observable<double>(Constants.GetDouble(2036) , Constants.GetDouble(2044) ) ;
			// The (uint) cast keeps non-negative ints as they are. In the default unchecked
			// context a negative int wraps instead, so -1 becomes 4294967295.
			IdValue=new Observable<uint>((uint)Constants.GetInt(2052) , (uint)Constants.GetInt(2056) ) ;
			KeyValue=new Observable<uint>((uint)Constants.GetInt(2060) , (uint)Constants.GetInt(2064) ) ;
			// C# does not range-check an int cast to an enum such as Cell.Axis, so a number with
			// no named member still yields a Cell.
			HeadingValue=new Observable<Cell>(new Cell(Constants.GetDouble(2068) , (Cell.Axis)Constants.GetInt(2076) ) , new Cell(Constants.GetDouble(2080) , (Cell.Axis)Constants.GetInt(2088) )  ) ;
			IndexValue=new Observable<uint>((uint)Constants.GetInt(2092) , (uint)Constants.GetInt(2096) ) ;
			LevelValue=new Observable<uint>((uint)Constants.GetInt(2100) , (uint)Constants.GetInt(2104) ) ;
			DirectionValue=new Observable<Bounds>(new Bounds(Constants.GetDouble(2108) , (Bounds.BoundsKind)Constants.GetInt(2116) ) , new Bounds(Constants.GetDouble(2120) , (Bounds.BoundsKind)Constants.GetInt(2128) )  ) ;
			NormalValue=new Observable<Bounds>(new Bounds(Constants.GetDouble(2132) , (Bounds.BoundsKind)Constants.GetInt(2140) ) , new Bounds(Constants.GetDouble(2144) , (Bounds.BoundsKind)Constants.GetInt(2152) )  ) ;
			// Two double-only members in a row take 16 offsets each: 2156 and 2164 here, then 2172
			// and 2180 on the next line.
			WeightValue=new Observable<double>(Constants.GetDouble(2156) , Constants.GetDouble(2164) ) ;
			OffsetValue=new Observable<double>(Constants.GetDouble(2172) , Constants.GetDouble(2180) ) ;
			AnchorValue=new Observable<Cell>(new Cell(Constants.GetDouble(2188) , (Cell.Axis)Constants.GetInt(2196) ) , new Cell(Constants.GetDouble(2200) , (Cell.Axis)Constants.GetInt(2208) )  ) ;
			PivotValue=new Observable<Cell>(new Cell(Constants.GetDouble(2212) , (Cell.Axis)Constants.GetInt(2220) ) , new Cell(Constants.GetDouble(2224) , (Cell.Axis)Constants.GetInt(2232) )  ) ;
			ExtentValue=new Observable<Angle>(new Angle(Constants.GetDouble(2236) , (Angle.AngleKind)Constants.GetInt(2244) ) , new Angle(Constants.GetDouble(2248) , (Angle.AngleKind)Constants.GetInt(2256) )  ) ;
			GainValue=new Observable<double>(Constants.GetDouble(2260) , Constants.GetDouble(2268) ) ;
			BiasValue=new Observable<double>(Constants.GetDouble(2276) , Constants.GetDouble(2284) ) ;
			TiltValue=new Observable<double>(Constants.GetDouble(2292) , Constants.GetDouble(2300) ) ;
			PitchValue=new Observable<double>(Constants.GetDouble(2308) , Constants.GetDouble(2316) ) ;
			YawValue=new Observable<double>(Constants.GetDouble(2324) , Constants.GetDouble(2332) ) ;
			RollValue=new Observable<double>(Constants.GetDouble(2340) , Constants.GetDouble(2348) ) ;
			TargetValue=new Observable<Cell>(new Cell(Constants.GetDouble(2356) , (Cell.Axis)Constants.GetInt(2364) ) , new Cell(Constants.GetDouble(2368) , (Cell.Axis)Constants.GetInt(2376) )  ) ;
			MaskValue=new Observable<uint>((uint)Constants.GetInt(2380) , (uint)Constants.GetInt(2384) ) ;
			// TransformValue is the only member built from Cell2 and LimitKind. It still follows
			// the double-then-int pattern, 2388 to 2408, and the next member picks up at 2412.
			TransformValue=new Observable<Cell2>(new Cell2(Constants.GetDouble(2388) , (Cell2.LimitKind)Constants.GetInt(2396) ) , new Cell2(Constants.GetDouble(2400) , (Cell2.LimitKind)Constants.GetInt(2408) )  ) ;
			SourceValue=new Observable<Cell>(new Cell(Constants.GetDouble(2412) , (Cell.Axis)Constants.GetInt(2420) ) , new Cell(Constants.GetDouble(2424) , (Cell.Axis)Constants.GetInt(2432) )  ) ;
			StartValue=new Observable<Interval>(new Interval(Constants.GetDouble(2436) , (Interval.Primary)Constants.GetInt(2444) ) , new Interval(Constants.GetDouble(2448) , (Interval.Primary)Constants.GetInt(2456) )  ) ;
			EndValue=new Observable<Cell>(new Cell(Constants.GetDouble(2460) , (Cell.Axis)Constants.GetInt(2468) ) , new Cell(Constants.GetDouble(2472) , (Cell.Axis)Constants.GetInt(2480) )  ) ;
			DeltaValue=new Observable<Cell>(new Cell(Constants.GetDouble(2484) , (Cell.Axis)Constants.GetInt(2492) ) , new Cell(Constants.GetDouble(2496) , (Cell.Axis)Constants.GetInt(2504) )  ) ;
			CentreValue=new Observable<Interval>(new Interval(Constants.GetDouble(2508) , (Interval.Primary)Constants.GetInt(2516) ) , new Interval(Constants.GetDouble(2520) , (Interval.Primary)Constants.GetInt(2528) )  ) ;
			SpawnValue=new Observable<Interval>(new Interval(Constants.GetDouble(2532) , (Interval.Primary)Constants.GetInt(2540) ) , new Interval(Constants.GetDouble(2544) , (Interval.Primary)Constants.GetInt(2552) )  ) ;
			GoalValue=new Observable<Interval>(new Interval(Constants.GetDouble(2556) , (Interval.Primary)Constants.GetInt(2564) ) , new Interval(Constants.GetDouble(2568) , (Interval.Primary)Constants.GetInt(2576) )  ) ;
			HomeValue=new Observable<Interval>(new Interval(Constants.GetDouble(2580) , (Interval.Primary)Constants.GetInt(2588) ) , new Interval(Constants.GetDouble(2592) , (Interval.Primary)Constants.GetInt(2600) )  ) ;
			ForwardValue=new Observable<Bounds>(new Bounds(Constants.GetDouble(2604) , (Bounds.BoundsKind)Constants.GetInt(2612) ) , new Bounds(Constants.GetDouble(2616) , (Bounds.BoundsKind)Constants.GetInt(2624) )  ) ;
			// LimitsValue is the only Band member, read from 2628 to 2648.
			LimitsValue=new Observable<Band>(new Band(Constants.GetDouble(2628) , (Band.BandKind)Constants.GetInt(2636) ) , new Band(Constants.GetDouble(2640) , (Band.BandKind)Constants.GetInt(2648) )  ) ;
			VersionValue=new Observable<uint>((uint)Constants.GetInt(2652) , (uint)Constants.GetInt(2656) ) ;
			SequenceValue=new Observable<uint>((uint)Constants.GetInt(2660) , (uint)Constants.GetInt(2664) ) ;
			// After the uint pairs at 2652 to 2664, doubles resume at 2668 and 2676, so CodeValue
			// starts at 2684.
			RatioValue=new Observable<double>(Constants.GetDouble(2668) , Constants.GetDouble(2676) ) ;
			CodeValue=new Observable<uint>((uint)Constants.GetInt(2684) , (uint)Constants.GetInt(2688) ) ;
			FlagsValue=new Observable<uint>((uint)Constants.GetInt(2692) , (uint)Constants.GetInt(2696) ) ;
			DampingValue=new Observable<double>(Constants.GetDouble(2700) , Constants.GetDouble(2708) ) ;
			RangeValue=new Observable<Angle>(new Angle(Constants.GetDouble(2716) , (Angle.AngleKind)Constants.GetInt(2724) ) , new Angle(Constants.GetDouble(2728) , (Angle.AngleKind)Constants.GetInt(2736) )  ) ;
			AxisValue=new Observable<Bounds>(new Bounds(Constants.GetDouble(2740) , (Bounds.BoundsKind)Constants.GetInt(2748) ) , new Bounds(Constants.GetDouble(2752) , (Bounds.BoundsKind)Constants.GetInt(2760) )  ) ;
			// Matrix is built from one double and a ReadingKind, using the same twelve-offset step
			// per instance as the other structs.
			BasisValue=new Observable<Matrix>(new Matrix(Constants.GetDouble(2764) , (Matrix.ReadingKind)Constants.GetInt(2772) ) , new Matrix(Constants.GetDouble(2776) , (Matrix.ReadingKind)Constants.GetInt(2784) )  ) ;
			// TintValue is the last read: its final int at 2808 is the highest offset used, so a
			// member added after it would start at 2812.
			TintValue=new Observable<ColorValue>(new ColorValue(Constants.GetDouble(2788) , (ColorValue.ColorKind)Constants.GetInt(2796) ) , new ColorValue(Constants.GetDouble(2800) , (ColorValue.ColorKind)Constants.GetInt(2808) )  ) ;
		}
	}
}
