/*
 * Last wizard step. While the session stays connected, each MoveNext marks the app-wide session
 * complete and stays here. Once the connection is gone, it goes back to a new welcome step.
 */
namespace App
{
	public sealed class FinishStep : WizardStep
	{
		private Wizard.Session session;

		private string title = Strings.GetString(96182);

		public override string Title
		{
			get
			{
				return title;
			}
		}

		protected override string Description
		{
			get
			{
				return Strings.GetString(96157);
			}
		}

		public FinishStep(Wizard.Session session)
			: base(session)
		{
			TraceStep();
			this.session = session;
		}

		public override WizardStep MoveNext()
		{
			if (!session.IsConnected)
			{
				return new WelcomeStep(session);
			}
			Session.Current.Complete();
			return this;
		}
	}
}
