// Stand-in for the host that a ClientConnection talks to (its address and protocol are not known): a TCP server
// on 127.0.0.1 whose connections end in a RegisterDevice, which answers SOH ... EOT framed requests from its
// registers and stays silent on requests it does not understand.
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace App.Interop
{
    internal sealed class TcpDeviceServer
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly RegisterDevice device = new RegisterDevice();

        public TcpDeviceServer()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>The port the server listens on.</summary>
        public int Port
        {
            get { return ((IPEndPoint) listener.LocalEndpoint).Port; }
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Answer(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
            }
        }

        private void Answer(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                int value;
                try
                {
                    while ((value = stream.ReadByte()) >= 0)
                    {
                        byte[] answer;
                        lock (device)
                            answer = device.Take((byte) value, 0x01, 0x04);
                        if (answer != null)
                            stream.Write(answer, 0, answer.Length);
                    }
                }
                catch (System.IO.IOException)
                {
                }
            }
        }
    }
}
