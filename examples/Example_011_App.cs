using System;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using App.Interop;

namespace Examples
{
    // 011_App: each comms channel sends a framed request to its stand-in peer and prints the reply, then a request
    // that the peer does not answer, which times out.
    internal static class Example_011_App
    {
        // A TCP channel as a program derives it from the abstract ClientConnection.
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

        private static string Hex(byte[] data) => BitConverter.ToString(data).Replace('-', ' ');

        public static void Run()
        {
            var serial = new SerialTransport { ResponseTimeout = 300 };
            serial.Closed += s => Console.WriteLine("serial: no answer (timed out)");
            serial.Connect(2, "9600,N,8");
            serial.Read("W5=123", out string ok);
            serial.Read("R5", out string value);
            Console.WriteLine("serial " + serial.PortName + ": W5=123 -> " + ok + ", R5 -> " + value);
            Console.WriteLine("serial: '?' answered: " + serial.Read("?", out string none));
            serial.Disconnect();

            var can = new SessionChannel();
            can.BytesSent += (s, d) => Console.WriteLine("can: sent     " + Hex(d));
            can.BytesReceived += (s, d) => Console.WriteLine("can: received " + Hex(d));
            can.Closed += s => Console.WriteLine("can: no answer (timed out)");
            can.ErrorOccurred += (s, code) => Console.WriteLine("can: error " + code);
            can.Connect(0x51, "7,500,1");
            can.Read(new byte[] { 0x23, 0x00, 0x20, 0x01, 0x2A, 0, 0, 0 }, 0, out byte[] ack);
            can.Read(new byte[] { 0x40, 0x00, 0x20, 0x01, 0, 0, 0, 0 }, 0, out byte[] read);
            can.Disconnect();
            can.Connect(0x51, "7,500,9");
            Console.WriteLine("can: node 9 answered: " + can.Read(new byte[] { 0x40, 0x00, 0x20, 0x01, 0, 0, 0, 0 }, 0, out read));
            can.Disconnect();

            var server = new TcpDeviceServer();
            var tcp = new TcpChannel { ResponseTimeout = 300 };
            tcp.ErrorOccurred += (s, code) => Console.WriteLine("tcp: " + code);
            tcp.Connect(server.Port, "127.0.0.1");
            tcp.Read(Encoding.ASCII.GetBytes("W1=hello"), 8, out byte[] tcpOk);
            tcp.Read(Encoding.ASCII.GetBytes("R1"), 2, out byte[] tcpValue);
            Console.WriteLine("tcp 127.0.0.1:" + server.Port + ": W1=hello -> " + Encoding.ASCII.GetString(tcpOk) + ", R1 -> " + Encoding.ASCII.GetString(tcpValue));
            Console.WriteLine("tcp: '?' answered: " + tcp.Read(Encoding.ASCII.GetBytes("?"), 1, out tcpValue));
            tcp.Disconnect();
            server.Stop();
        }
    }
}
