namespace App
{
	/// <summary>The settings that the step's form (GCFxIF_1) edits: two frames, three bindings, two margins and four switches.</summary>
	public sealed partial class GaugeView
	{
		readonly Option<FrameSpec> frameA = new Option<FrameSpec>("FrameA");
		readonly Option<FrameSpec> frameB = new Option<FrameSpec>("FrameB");
		readonly Option<BindingMode> bindingA = new Option<BindingMode>("BindingA");
		readonly Option<BindingMode> bindingB = new Option<BindingMode>("BindingB");
		readonly Option<BindingMode> bindingC = new Option<BindingMode>("BindingC");
		readonly Option<Margin> marginA = new Option<Margin>("MarginA", new Margin(1, Margin.MarkerKind.MillimeterPerSecond));
		readonly Option<Margin> marginB = new Option<Margin>("MarginB", new Margin(1, Margin.MarkerKind.MillimeterPerSecond));
		readonly Option<bool> switch1 = new Option<bool>("Switch1");
		readonly Option<bool> switch2 = new Option<bool>("Switch2");
		readonly Option<bool> switch3 = new Option<bool>("Switch3");
		readonly Option<bool> switch4 = new Option<bool>("Switch4");

		public FrameSpec FrameA { get { return frameA.Value; } set { frameA.Value = value; } }
		public FrameSpec FrameB { get { return frameB.Value; } set { frameB.Value = value; } }
		public BindingMode BindingA { get { return bindingA.Value; } set { bindingA.Value = value; } }
		public BindingMode BindingB { get { return bindingB.Value; } set { bindingB.Value = value; } }
		public BindingMode BindingC { get { return bindingC.Value; } set { bindingC.Value = value; } }
		public Margin MarginA { get { return marginA.Value; } set { marginA.Value = value; } }
		public Margin MarginB { get { return marginB.Value; } set { marginB.Value = value; } }
		public bool Switch1 { get { return switch1.Value; } set { switch1.Value = value; } }
		public bool Switch2 { get { return switch2.Value; } set { switch2.Value = value; } }
		public bool Switch3 { get { return switch3.Value; } set { switch3.Value = value; } }
		public bool Switch4 { get { return switch4.Value; } set { switch4.Value = value; } }
	}
}
