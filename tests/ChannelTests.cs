using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using App.Interop;
using DataLogger;
using HXmlDatRw;
using Xunit;

namespace Program.Tests
{
    // The comms channels of 011_App against their stand-ins (a register device on the serial line and on a TCP server
    // on 127.0.0.1, a CANopen node on the in-memory PCAN bus), and the traffic logger of 009_HIOCtrlFn.
    public class ChannelTests
    {
        private static byte[] Ascii(string text) => Encoding.ASCII.GetBytes(text);

        // A TCP channel as a program would derive it from the abstract ClientConnection.
        private sealed class TcpChannel : ClientConnection
        {
            public override bool Connect(long port, string host)
            {
                Client = new TcpClient(host, (int)port);
                Stream = Client.GetStream();
                Stream.ReadTimeout = ResponseTimeout;
                return Client.Connected;
            }

            public override void Disconnect() => CloseConnection();

            public override bool Read(byte[] request, int count, out byte[] response)
            {
                Write(request, count);
                ReadData();
                response = ReceiveBuffer.Take(ReceivedCount).ToArray();
                return FrameComplete;
            }

            public override bool Read(string request, out string response) => throw new NotSupportedException();
        }

        [Fact]
        public void SerialTransportFramesTheRequestAndReadsTheDevicesReply()
        {
            var port = new SerialTransport();
            Assert.True(port.Connect(3, "9600,N,8"));
            byte[] sent = null;
            port.BytesSent += (s, data) => sent = data;
            Assert.True(port.Read(Ascii("W7=42"), 5, out byte[] reply));
            Assert.Equal("OK", Encoding.ASCII.GetString(reply));
            Assert.Equal(Ascii("W7=42"), sent);
            Assert.True(port.Read("R7", out string text));
            Assert.Equal("42", text);
            port.Disconnect();
        }

        [Fact]
        public void SerialTransportTimesOutWhenTheDeviceStaysSilent()
        {
            var port = new SerialTransport { ResponseTimeout = 200 };
            Assert.True(port.Connect(4, "19200,E,7"));
            Assert.Throws<TimeoutException>(() => port.Read("?", out string none));
            bool timedOut = false;
            port.Closed += s => timedOut = true;
            Assert.False(port.Read("?", out string text));
            Assert.True(timedOut);
            port.Disconnect();
        }

        private static SessionChannel OpenCan(Action<ChannelBase.EventCode> error, Action closed)
        {
            var can = new SessionChannel();
            can.BytesSent += (s, d) => { };
            can.BytesReceived += (s, d) => { };
            can.Closed += s => closed();
            can.ErrorOccurred += (s, code) => error(code);
            return can;
        }

        [Fact]
        public void SessionChannelMatchesTheAnswerOfItsNodeOnTheBus()
        {
            var errors = new System.Collections.Generic.List<ChannelBase.EventCode>();
            var can = OpenCan(errors.Add, () => { });
            Assert.True(can.Connect(0x51, "7,500,1"));
            Assert.False(can.HasPendingEntry(7));
            Assert.True(can.Read(new byte[] { 0x23, 0x00, 0x20, 0x01, 5, 0, 0, 0 }, 0, out byte[] ack));
            Assert.Equal(0x60, ack[0]);
            Assert.True(can.Read(new byte[] { 0x40, 0x00, 0x20, 0x01, 0, 0, 0, 0 }, 0, out byte[] value));
            Assert.Equal(new byte[] { 0x43, 0x00, 0x20, 0x01, 5, 0, 0, 0 }, value);
            can.Disconnect();
            Assert.True(can.HasPendingEntry(7));
            Assert.Empty(errors);
        }

        [Fact]
        public void SessionChannelTimesOutWhenNoNodeAnswersAndReportsBadSettings()
        {
            var errors = new System.Collections.Generic.List<ChannelBase.EventCode>();
            bool timedOut = false;
            var can = OpenCan(errors.Add, () => timedOut = true);
            Assert.True(can.Connect(0x51, "7,500,5"));
            Assert.False(can.Read(new byte[] { 0x40, 0x00, 0x20, 0x01, 0, 0, 0, 0 }, 0, out byte[] none));
            Assert.True(timedOut);
            can.Disconnect();
            Assert.False(can.Connect(0x51, "7,500"));
            Assert.False(can.Connect(0x52, "7,500,1"));
            Assert.Equal(new[] { ChannelBase.EventCode.BadSettings, ChannelBase.EventCode.IllegalHardware }, errors.ToArray());
        }

        // The join in the program: the device wizard connects to the drive on the PCAN adapter with AppSettings4's numbers,
        // as the program's first run reads them.
        [Fact]
        public void TheWizardConnectsToTheDriveWithThePcanSettings()
        {
            DeviceTests.OnFirstRunConfig(() =>
            {
                var session = new App.Wizard.Session();
                Assert.True(session.TryExecute());
                Assert.True(session.IsConnected);
                session.Close();
            });
        }

        [Fact]
        public void ClientConnectionFramesTheRequestAndTimesOutOnSilence()
        {
            var server = new TcpDeviceServer();
            var tcp = new TcpChannel { ResponseTimeout = 300 };
            var errors = new System.Collections.Generic.List<ChannelBase.EventCode>();
            tcp.ErrorOccurred += (s, code) => errors.Add(code);
            byte[] received = null;
            tcp.BytesReceived += (s, data) => received = data;
            Assert.True(tcp.Connect(server.Port, "127.0.0.1"));
            Assert.True(tcp.Read(Ascii("W1=abc"), 6, out byte[] ack));
            Assert.Equal("OK", Encoding.ASCII.GetString(ack));
            Assert.True(tcp.Read(Ascii("R1"), 2, out byte[] value));
            Assert.Equal("abc", Encoding.ASCII.GetString(received));
            Assert.False(tcp.Read(Ascii("?"), 1, out byte[] none));
            Assert.Equal(new[] { ChannelBase.EventCode.TimedOut }, errors.ToArray());
            tcp.Disconnect();
            server.Stop();
        }

        private static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "logger-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        private static string Settings(string dir, params string[] keysAndValues)
        {
            string path = Path.Combine(dir, "settings.xml");
            IXmlDataWriter writer = new XmlDataFile(path);
            writer.CreateRoot("LoggerSettings");
            for (int i = 0; i < keysAndValues.Length; i += 2)
                writer.Write(keysAndValues[i], keysAndValues[i + 1]);
            return path;
        }

        [Fact]
        public void LoggerWritesTheChannelsTrafficAsHexToItsLogFile()
        {
            string dir = NewFolder();
            string log = Path.Combine(dir, "comms.log");
            string settings = Settings(dir, "LogFilePath", log, "Recording", "True");
            var port = new SerialTransport();
            port.Connect(5, "9600,N,8");
            var form = new MainForm(port, log, settings) { HexMode = true };
            form.Show();
            Application.DoEvents();
            Assert.True(port.Read("W2=1", out string reply));
            form.Close();
            port.Disconnect();
            string[] lines = File.ReadAllLines(log);
            Assert.Contains(lines, l => l.EndsWith(" TX:  57 32 3D 31"));
            Assert.Contains(lines, l => l.EndsWith(" RX:  4F 4B"));
        }

        [Fact]
        public void LoggerStartsADailyFileAndKeepsOnlyTheNewestFiles()
        {
            string dir = NewFolder();
            string log = Path.Combine(dir, "comms.log");
            string settings = Settings(dir, "LogFilePath", log, "Recording", "True", "DailyFile", "True", "KeepFiles", "2");
            var port = new SerialTransport();
            port.Connect(6, "9600,N,8");
            var form = new MainForm(port, log, settings);
            form.Show();
            Application.DoEvents();
            Assert.True(port.Read("R2", out string reply));
            form.Close();
            port.Disconnect();
            DateTime now = DateTime.Now;
            string today = string.Concat(now.Year, now.Month, now.Day);
            string daily = Directory.GetFiles(dir, today + "comms.log").Single();
            Assert.Contains(File.ReadAllLines(daily), l => l.Contains(" RX: "));

            for (int day = 1; day <= 3; day++)
            {
                string old = Path.Combine(dir, "201901" + day + "comms.log");
                File.WriteAllText(old, "");
                File.SetLastWriteTime(old, new DateTime(2019, 1, day));
            }
            Assert.Equal(2, MainForm.ResolveRetryCount(log, settings));
            Assert.Equal(new[] { "2019013comms.log", Path.GetFileName(daily) },
                Directory.GetFiles(dir, "20*comms.log").Select(Path.GetFileName).OrderBy(n => n).ToArray());
        }
    }
}
