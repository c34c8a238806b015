/*
 * Base for wizard steps: keeps the session for the default moves back or to reset, both of which
 * return a new WelcomeStep. TraceStep writes the step's title and description to the trace output.
 */
namespace App
{
	public abstract class WizardStep
	{
		private Wizard.Session session;

		private string title = Strings.GetString(22472);

		private string description = "";

		public virtual string Title
		{
			get
			{
				return title;
			}
		}

		protected virtual string Description
		{
			get
			{
				return description;
			}
		}

		public WizardStep(Wizard.Session session)
		{
			this.session = session;
		}

		protected virtual void TraceStep()
		{
			// Subclasses call this from their constructors. Their title fields are already set
			// then, since C# runs field initialisers before any constructor body.
			System.Diagnostics.Trace.WriteLine(Marker05.Call(Strings.GetString(22457), this.Title, Strings.GetString(8307), this.Description), ServiceHolder012.Invoke(ServiceHolder131.Call(typeof(Wizard).TypeHandle)));
		}

		public abstract WizardStep MoveNext();

		public virtual WizardStep MovePrevious()
		{
			return new WelcomeStep(session);
		}

		public virtual WizardStep ResetStep()
		{
			return new WelcomeStep(session);
		}
	}
}
