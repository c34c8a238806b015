namespace App
{
    /// <summary>
    /// What the program sets up before its first window. The obfuscator's runtime classes of the parts (the resolvers
    /// AssemblyLoader, AssemblyResolver and the EmbeddedAssemblyLoaders) unpacked the program's libraries from
    /// embedded resources at this point; those libraries are built into this program from their sources, so there is
    /// nothing left for them to load, and they are not started (each would fail on its missing resource).
    /// </summary>
    internal static class EnvironmentSetup
    {
        internal static void Initialize()
        {
        }
    }
}
