/*
 * First wizard step, and building one closes the session. MoveNext stays here until a start is
 * requested, then connects if needed and moves to ProgressStep whether or not that attempt
 * succeeds.
 */
namespace App
{
	public sealed class WelcomeStep : WizardStep
	{
		private Wizard.Session session;

		public override string Title
		{
			get
			{
				return Strings.GetString(22487);
			}
		}

		protected override string Description
		{
			get
			{
				return Strings.GetString(96111);
			}
		}

		public WelcomeStep(Wizard.Session session)
			: base(session)
		{
			TraceStep();
			this.session = session;
			this.session.Close();
		}

		public override WizardStep MoveNext()
		{
			if (session.StartRequested)
			{
				if (!session.IsConnected)
				{
					session.TryExecute();
				}
				return new ProgressStep(session);
			}
			return this;
		}

		/// <summary>
		/// Keeps this instance on reset instead of building a new welcome step, so the session is
		/// not closed again.
		/// </summary>
		public override WizardStep ResetStep()
		{
			return this;
		}
	}
}
