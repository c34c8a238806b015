using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace App.Testing
{
/// <summary>
/// Adds nothing to TestPlanRunner, so all behavior comes from the base class.
/// </summary>
public sealed class DefaultBinding : TestPlanRunner
{
	public DefaultBinding()
	{
	}
}
}
