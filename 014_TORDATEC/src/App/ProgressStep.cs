/*
 * Counts MoveNext calls, after setting the session's progress to zero when built. Each call adds a
 * fixed increment to ticks and hands over to FinishStep once the count passes a threshold.
 */
namespace App
{
	public sealed class ProgressStep : WizardStep
	{
		private Wizard.Session session;

		private int ticks;

		private string title = Strings.GetString(22664);

		protected override string Description
		{
			get
			{
				return Strings.GetString(96138);
			}
		}

		public override string Title
		{
			get
			{
				return title;
			}
		}

		public ProgressStep(Wizard.Session session)
			: base(session)
		{
			TraceStep();
			this.session = session;
			this.session.Progress = 0;
		}

		public override WizardStep MoveNext()
		{
			int previous = ticks;
			ticks = previous + ConstantTable.ValueLookup(105864);
			// The check uses the count from before this call's increment, so the handover comes
			// one call after ticks first passes the threshold.
			if (previous > ConstantTable.ValueLookup(105868))
			{
				return new FinishStep(session);
			}
			return this;
		}
	}
}
