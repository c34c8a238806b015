using System;
using System.IO;
using System.Windows.Forms;
using App.Interop;
using DataLogger;

namespace Examples
{
    // 009_HIOCtrlFn: the traffic logger on a serial channel (its stand-in device on COM1). A timer writes a register
    // and reads it back every second; the window shows the frames live and records them to logger/comms.log in the
    // temp folder. Start it with "hex" to see the frames as hex.
    internal static class Example_009_HIOCtrlFn
    {
        public static void Run()
        {
            string folder = Path.Combine(Path.GetTempPath(), "logger");
            var port = new SerialTransport();
            port.Connect(1, "9600,N,8");
            var logger = new MainForm(port, Path.Combine(folder, "comms.log"), Path.Combine(folder, "settings.xml"))
            {
                HexMode = Array.IndexOf(Environment.GetCommandLineArgs(), "hex") >= 0
            };
            int count = 0;
            var timer = new Timer { Interval = 1000, Enabled = true };
            timer.Tick += (s, e) =>
            {
                count++;
                port.Read("W1=" + count, out _);
                port.Read("R1", out string value);
                Console.WriteLine("register 1 = " + value);
            };
            Application.Run(logger);
            timer.Dispose();
            port.Disconnect();
        }
    }
}
