/*
 * Holds a set of observable values for a sensor record: each has a protected field and a public
 * read-only property of the same type that returns that field. The class is abstract, so it is
 * used only through derived classes, which can assign the protected fields. No field is assigned
 * in this class, so each property returns its field's default value until a derived class stores
 * an Observable in it.
 */
using System;

namespace App
{
    public abstract partial class SensorData
    {
        /// <summary>
        /// These fields are protected and not readonly, so a derived class may assign or replace
        /// them at any time, and the matching property then returns whatever object the field
        /// currently holds.
        /// </summary>
        protected Observable<Interval> OriginValue;
        protected Observable<double> ScaleValue;
        /// <summary>
        /// The uint fields (Id, Key, Index, Level, Mask, Version, Sequence, Code, Flags) are
        /// unsigned, so their observables cannot carry negative numbers; in unchecked arithmetic,
        /// zero minus one wraps to 4294967295.
        /// </summary>
        protected Observable<uint> IdValue;
        protected Observable<uint> KeyValue;
        /// <summary>
        /// Heading is a Cell, while Direction, Normal, Forward and Axis are Bounds, so values that
        /// sound alike do not share a type and cannot be assigned to one another.
        /// </summary>
        protected Observable<Cell> HeadingValue;
        protected Observable<uint> IndexValue;
        protected Observable<uint> LevelValue;
        protected Observable<Bounds> DirectionValue;
        protected Observable<Bounds> NormalValue;
        protected Observable<double> WeightValue;
        protected Observable<double> OffsetValue;
        protected Observable<Cell> AnchorValue;
        protected Observable<Cell> PivotValue;
        protected Observable<Angle> ExtentValue;
        protected Observable<double> GainValue;
        protected Observable<double> BiasValue;
        protected Observable<double> TiltValue;
        protected Observable<double> PitchValue;
        protected Observable<double> YawValue;
        protected Observable<double> RollValue;
        protected Observable<Cell> TargetValue;
        protected Observable<uint> MaskValue;
        protected Observable<Cell2> TransformValue;
        protected Observable<Cell> SourceValue;
        /// <summary>
        /// Start is an Interval while End is a Cell, so the two ends of a span are not
        /// interchangeable and code pairing them must treat each type on its own.
        /// </summary>
        protected Observable<Interval> StartValue;
        protected Observable<Cell> EndValue;
        protected Observable<Cell> DeltaValue;
        protected Observable<Interval> CentreValue;
        protected Observable<Interval> SpawnValue;
        protected Observable<Interval> GoalValue;
        protected Observable<Interval> HomeValue;
        protected Observable<Bounds> ForwardValue;
        protected Observable<Band> LimitsValue;
        protected Observable<uint> VersionValue;
        protected Observable<uint> SequenceValue;
        protected Observable<double> RatioValue;
        protected Observable<uint> CodeValue;
        protected Observable<uint> FlagsValue;
        protected Observable<double> DampingValue;
        protected Observable<Angle> RangeValue;
        protected Observable<Bounds> AxisValue;
        protected Observable<Matrix> BasisValue;
        protected Observable<ColorValue> TintValue;

        /// <summary>
        /// Each property has only a getter that returns its field directly, so outside code cannot
        /// replace the Observable, only use the one the class currently holds.
        /// </summary>
        public Observable<Interval> Origin { get { return OriginValue; } }
        public Observable<double> Scale { get { return ScaleValue; } }
        public Observable<uint> Id { get { return IdValue; } }
        public Observable<uint> Key { get { return KeyValue; } }
        public Observable<Cell> Heading { get { return HeadingValue; } }
        public Observable<uint> Index { get { return IndexValue; } }
        public Observable<uint> Level { get { return LevelValue; } }
        public Observable<Bounds> Direction { get { return DirectionValue; } }
        public Observable<Bounds> Normal { get { return NormalValue; } }
        public Observable<double> Weight { get { return WeightValue; } }
        public Observable<double> Offset { get { return OffsetValue; } }
        public Observable<Cell> Anchor { get { return AnchorValue; } }
        public Observable<Cell> Pivot { get { return PivotValue; } }
        public Observable<Angle> Extent { get { return ExtentValue; } }
        public Observable<double> Gain { get { return GainValue; } }
        public Observable<double> Bias { get { return BiasValue; } }
        public Observable<double> Tilt { get { return TiltValue; } }
        public Observable<double> Pitch { get { return PitchValue; } }
        public Observable<double> Yaw { get { return YawValue; } }
        public Observable<double> Roll { get { return RollValue; } }
        public Observable<Cell> Target { get { return TargetValue; } }
        public Observable<uint> Mask { get { return MaskValue; } }
        public Observable<Cell2> Transform { get { return TransformValue; } }
        public Observable<Cell> Source { get { return SourceValue; } }
        public Observable<Interval> Start { get { return StartValue; } }
        public Observable<Cell> End { get { return EndValue; } }
        public Observable<Cell> Delta { get { return DeltaValue; } }
        public Observable<Interval> Centre { get { return CentreValue; } }
        public Observable<Interval> Spawn { get { return SpawnValue; } }
        public Observable<Interval> Goal { get { return GoalValue; } }
        public Observable<Interval> Home { get { return HomeValue; } }
        public Observable<Bounds> Forward { get { return ForwardValue; } }
        public Observable<Band> Limits { get { return LimitsValue; } }
        public Observable<uint> Version { get { return VersionValue; } }
        public Observable<uint> Sequence { get { return SequenceValue; } }
        public Observable<double> Ratio { get { return RatioValue; } }
        public Observable<uint> Code { get { return CodeValue; } }
        public Observable<uint> Flags { get { return FlagsValue; } }
        public Observable<double> Damping { get { return DampingValue; } }
        public Observable<Angle> Range { get { return RangeValue; } }
        public Observable<Bounds> Axis { get { return AxisValue; } }
        public Observable<Matrix> Basis { get { return BasisValue; } }
        public Observable<ColorValue> Tint { get { return TintValue; } }

        /// <summary>
        /// Protected and empty: only derived class constructors can call it, and it leaves every
        /// field at its default, so a derived class must assign a field before the matching
        /// property returns anything else.
        /// </summary>
        protected SensorData() {
        }
    }
}
