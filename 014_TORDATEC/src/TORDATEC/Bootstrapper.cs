namespace App {
    using System;
    using System.Text;
    using System.Threading;

    internal static class Bootstrapper {
        [STAThread]
        static void Main()
        {
            EnvironmentSetup.Initialize();
            Marker15.Invoke();
            SingletonHolder1382.Invoke(ConstantTable.ValueLookup(77704) != 0);
            bool createdNew;
            instanceMutex = ServiceHolder069.Invoke(ConstantTable.ValueLookup(77708) != 0, Strings.GetString(71659), out createdNew);
            if (createdNew)
            {
                InstanceHolder91.Invoke(new MainForm13());
            }
        }

        static Mutex instanceMutex;
    }
}
