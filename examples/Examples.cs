using System;

namespace Examples
{
    // Runs the example of one part: Examples.exe PART (e.g. 005_PELSALIX) calls Examples.Example_PART.Run().
    internal static class Examples
    {
        [STAThread]
        private static int Main(string[] args)
        {
            Type example = args.Length >= 1 ? Type.GetType("Examples.Example_" + args[0]) : null;
            if (example == null)
            {
                Console.Error.WriteLine("usage: Examples.exe PART (a part that has an example, such as 005_PELSALIX)");
                return 2;
            }
            example.GetMethod("Run").Invoke(null, null);
            return 0;
        }
    }
}
