/*
 * Sets up the environment and Windows Forms, then runs MainForm13 only if this process created the
 * named mutex; a later launch returns at once.
 */
namespace App {
    using System;
    using System.Text;
    using System.Threading;

    internal static class Bootstrapper {
        [STAThread]
        static void Main()
        {
            EnvironmentSetup.Initialize();
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(ConstantTable.ValueLookup(77704) != 0);
            bool createdNew;
            instanceMutex = new Mutex(ConstantTable.ValueLookup(77708) != 0, Strings.GetString(71659), out createdNew);
            if (createdNew)
            {
                System.Windows.Forms.Application.Run(new MainForm13());
            }
        }

        /// <summary>
        /// Kept in a static field so the mutex stays referenced while the form runs.
        /// </summary>
        static Mutex instanceMutex;
    }
}
