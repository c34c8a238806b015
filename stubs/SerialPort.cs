// Stand-in for the RS-232 port and the device on it (System.IO.Ports.SerialPort needs a COM port, and Mono's
// SerialPort never raises DataReceived). Declared in App.Interop, it is the SerialPort that SerialTransport opens.
// The line ends in a RegisterDevice: what is written to the port is framed (SOH ... EOT) and answered by the
// device; its answer arrives in the receive buffer and DataReceived is raised on a pool thread, one event at a time,
// like a real port.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace App.Interop
{
    internal sealed class SerialPort
    {
        private static readonly Dictionary<string, RegisterDevice> devices = new Dictionary<string, RegisterDevice>();
        private readonly Queue<byte> received = new Queue<byte>();
        private readonly RegisterDevice device;
        private readonly object events = new object();

        public SerialPort(string portName, int baudRate, Parity parity, int dataBits)
        {
            PortName = portName;
            lock (devices)
            {
                if (!devices.TryGetValue(portName, out device))
                {
                    device = new RegisterDevice();
                    devices[portName] = device;
                }
            }
        }

        public event SerialDataReceivedEventHandler DataReceived;
        public event SerialErrorReceivedEventHandler ErrorReceived;

        public string PortName { get; private set; }
        public int WriteTimeout { get; set; }
        public int ReadTimeout { get; set; }
        public Encoding Encoding { get; set; }
        public string NewLine { get; set; }
        public bool IsOpen { get; private set; }

        public int BytesToRead
        {
            get { lock (received) { return received.Count; } }
        }

        public void Open()
        {
            IsOpen = true;
        }

        public void Close()
        {
            IsOpen = false;
        }

        public int ReadByte()
        {
            lock (received)
            {
                return received.Count > 0 ? received.Dequeue() : -1;
            }
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            if (!IsOpen)
            {
                throw new InvalidOperationException("The port " + PortName + " is closed.");
            }
            for (int i = offset; i < offset + count; i++)
            {
                byte[] answer = device.Take(buffer[i], 0x01, 0x04);
                if (answer != null)
                {
                    lock (received)
                    {
                        foreach (byte b in answer)
                        {
                            received.Enqueue(b);
                        }
                    }
                    ThreadPool.QueueUserWorkItem(delegate { lock (events) { if (DataReceived != null) DataReceived(this, null); } });
                }
            }
        }
    }
}
