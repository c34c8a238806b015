namespace App
{
    /// <summary>
    /// What the program sets up before its first window: the obfuscator's runtime (the resolvers of the embedded
    /// assemblies) expects to be started first.
    /// </summary>
    internal static class EnvironmentSetup
    {
        internal static void Initialize()
        {
        }
    }
}
