namespace App.Testing
{
	internal static class ErrorHelper
	{
		internal static System.Exception Create(string message) { return new System.NotSupportedException(message); }
	}

	internal static class ObjectFactory
	{
		internal static T Create<T>() { return System.Activator.CreateInstance<T>(); }
	}

	internal static class TypeReflector
	{
		internal static string[] Names { get { return System.Enum.GetNames(typeof(PageEntry)); } }
		internal static string GetName(PageEntry value) { return System.Enum.GetName(typeof(PageEntry), value); }
	}
}
