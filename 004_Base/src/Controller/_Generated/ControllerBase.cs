using System;

namespace App
{
    public abstract partial class SensorData
    {
        protected Binding<Interval> OriginValue;
        protected Binding<double> ScaleValue;
        protected Binding<uint> IdValue;
        protected Binding<uint> KeyValue;
        protected Binding<Cell> HeadingValue;
        protected Binding<uint> IndexValue;
        protected Binding<uint> LevelValue;
        protected Binding<Bounds> DirectionValue;
        protected Binding<Bounds> NormalValue;
        protected Binding<double> WeightValue;
        protected Binding<double> OffsetValue;
        protected Binding<Cell> AnchorValue;
        protected Binding<Cell> PivotValue;
        protected Binding<Angle> ExtentValue;
        protected Binding<double> GainValue;
        protected Binding<double> BiasValue;
        protected Binding<double> TiltValue;
        protected Binding<double> PitchValue;
        protected Binding<double> YawValue;
        protected Binding<double> RollValue;
        protected Binding<Cell> TargetValue;
        protected Binding<uint> MaskValue;
        protected Binding<Cell2> TransformValue;
        protected Binding<Cell> SourceValue;
        protected Binding<Interval> StartValue;
        protected Binding<Cell> EndValue;
        protected Binding<Cell> DeltaValue;
        protected Binding<Interval> CentreValue;
        protected Binding<Interval> SpawnValue;
        protected Binding<Interval> GoalValue;
        protected Binding<Interval> HomeValue;
        protected Binding<Bounds> ForwardValue;
        protected Binding<Band> LimitsValue;
        protected Binding<uint> VersionValue;
        protected Binding<uint> SequenceValue;
        protected Binding<double> RatioValue;
        protected Binding<uint> CodeValue;
        protected Binding<uint> FlagsValue;
        protected Binding<double> DampingValue;
        protected Binding<Angle> RangeValue;
        protected Binding<Bounds> AxisValue;
        protected Binding<Matrix> BasisValue;
        protected Binding<Color> TintValue;

        public Binding<Interval> Origin { get { return OriginValue; } }
        public Binding<double> Scale { get { return ScaleValue; } }
        public Binding<uint> Id { get { return IdValue; } }
        public Binding<uint> Key { get { return KeyValue; } }
        public Binding<Cell> Heading { get { return HeadingValue; } }
        public Binding<uint> Index { get { return IndexValue; } }
        public Binding<uint> Level { get { return LevelValue; } }
        public Binding<Bounds> Direction { get { return DirectionValue; } }
        public Binding<Bounds> Normal { get { return NormalValue; } }
        public Binding<double> Weight { get { return WeightValue; } }
        public Binding<double> Offset { get { return OffsetValue; } }
        public Binding<Cell> Anchor { get { return AnchorValue; } }
        public Binding<Cell> Pivot { get { return PivotValue; } }
        public Binding<Angle> Extent { get { return ExtentValue; } }
        public Binding<double> Gain { get { return GainValue; } }
        public Binding<double> Bias { get { return BiasValue; } }
        public Binding<double> Tilt { get { return TiltValue; } }
        public Binding<double> Pitch { get { return PitchValue; } }
        public Binding<double> Yaw { get { return YawValue; } }
        public Binding<double> Roll { get { return RollValue; } }
        public Binding<Cell> Target { get { return TargetValue; } }
        public Binding<uint> Mask { get { return MaskValue; } }
        public Binding<Cell2> Transform { get { return TransformValue; } }
        public Binding<Cell> Source { get { return SourceValue; } }
        public Binding<Interval> Start { get { return StartValue; } }
        public Binding<Cell> End { get { return EndValue; } }
        public Binding<Cell> Delta { get { return DeltaValue; } }
        public Binding<Interval> Centre { get { return CentreValue; } }
        public Binding<Interval> Spawn { get { return SpawnValue; } }
        public Binding<Interval> Goal { get { return GoalValue; } }
        public Binding<Interval> Home { get { return HomeValue; } }
        public Binding<Bounds> Forward { get { return ForwardValue; } }
        public Binding<Band> Limits { get { return LimitsValue; } }
        public Binding<uint> Version { get { return VersionValue; } }
        public Binding<uint> Sequence { get { return SequenceValue; } }
        public Binding<double> Ratio { get { return RatioValue; } }
        public Binding<uint> Code { get { return CodeValue; } }
        public Binding<uint> Flags { get { return FlagsValue; } }
        public Binding<double> Damping { get { return DampingValue; } }
        public Binding<Angle> Range { get { return RangeValue; } }
        public Binding<Bounds> Axis { get { return AxisValue; } }
        public Binding<Matrix> Basis { get { return BasisValue; } }
        public Binding<Color> Tint { get { return TintValue; } }

        protected SensorData() {
        }
    }
}
