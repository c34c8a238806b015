/*
 * Finds an injector pane by name and lists the available injector names.
 */
namespace App.Testing
{
	public interface IInjectorSource
	{
		IInjectorPane FindPane(string p0);
		string[] ListInjectorNames();
	}
}
