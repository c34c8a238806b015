/*
 * Contract for an injector settings pane that is both a readable source and an entry validator,
 * and that holds headings, a target PageEntry, a writer and permission flags.
 */
namespace App.Testing
{
	public interface IInjectorPane : IReadableSource, IEntryValidator
	{
		string Title { get; }
		string Heading { get; set; }
		string DataPane { get; set; }
		PageEntry Injector { get; set; }
		IFileWriter session { get; set; }
		bool IsPermitted { get; set; }
		bool IsEnabled { get; set; }

		bool Apply(TestPlanRunner p0);
		bool Validate();
	}
}
