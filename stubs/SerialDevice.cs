// Stand-in for the serial device that 004_Base's Workbook talks to (framed packets: STX, two command characters,
// optional station "@name", ':', payload, CR LF, CRC-16). It is the port's stream: each frame written to it is
// checked (a frame with a wrong checksum is ignored, so the sender hears nothing), its station kept, and answered
// with a frame of the same command and station from the device's own state: "ReadCoils" returns the coils that
// "Write #..;n=1;.." set, "Write a=b" stores register byte a, any other named command stores its argument and a bare
// name reads it back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace App {
    internal class SerialDevice : Stream {
        private readonly List<byte> pending = new List<byte>();
        private readonly Queue<byte> replies = new Queue<byte>();
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public bool[] Coils { get; private set; }
        public byte[] Registers { get; private set; }

        /// <summary>The station that the last frame heard names ("@name"; empty when it names none).</summary>
        public string Station { get; private set; }

        /// <summary>Frames refused for a wrong checksum.</summary>
        public int Refused { get; private set; }

        /// <summary>Line noise: the next answer arrives with one payload byte changed.</summary>
        public bool Noise { get; set; }

        public SerialDevice() {
            Coils = new bool[16];
            Registers = new byte[16];
        }

        public string ReadValue(string name) {
            string value;
            return values.TryGetValue(name, out value) ? value : null;
        }

        private static ushort Crc(IList<byte> data, int length) {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++) {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++) crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return crc;
        }

        private string Answer(string payload) {
            int n = 0;
            while (n < payload.Length && char.IsLetter(payload[n])) n++;
            string name = payload.Substring(0, n), args = payload.Substring(n);
            if (name == "ReadCoils") return string.Join(",", Coils.Select(c => c ? "1" : "0"));
            if (name == "Write" && args.StartsWith("#")) {
                foreach (string item in args.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Skip(1)) {
                    string[] pair = item.Split('=');
                    int index = int.Parse(pair[0], CultureInfo.InvariantCulture);
                    if (index >= 1 && index <= Coils.Length) Coils[index - 1] = pair[1] == "1";
                }
                return args;
            }
            if (name == "Write") {
                string[] pair = args.Split('=');
                int address = int.Parse(pair[0], CultureInfo.InvariantCulture);
                byte value = byte.Parse(pair[1], CultureInfo.InvariantCulture);
                if (address == 0) for (int i = 0; i < Registers.Length; i++) Registers[i] = value;
                else Registers[address - 1] = value;
                return args;
            }
            if (args.Length > 0) { values[name] = args; return args; }
            return ReadValue(name) ?? "0";
        }

        private void Receive(List<byte> frame) {
            int size = frame.Count;
            ushort crc = (ushort)((frame[size - 2] << 8) + frame[size - 1]);
            if (Crc(frame, size - 2) != crc) { Refused++; return; }
            int colon = frame.IndexOf((byte)':', 3);
            Station = Encoding.ASCII.GetString(frame.Skip(3).Take(colon - 3).ToArray());
            string payload = Encoding.ASCII.GetString(frame.Skip(colon + 1).Take(size - 4 - colon - 1).ToArray());
            List<byte> reply = frame.Take(colon + 1).ToList();
            reply.AddRange(Encoding.ASCII.GetBytes(Answer(payload)));
            reply.Add(13);
            reply.Add(10);
            ushort sum = Crc(reply, reply.Count);
            reply.Add((byte)(sum >> 8));
            reply.Add((byte)sum);
            if (Noise) { reply[colon + 1] ^= 0x20; Noise = false; }
            foreach (byte b in reply) replies.Enqueue(b);
        }

        public override void Write(byte[] buffer, int offset, int count) {
            for (int i = offset; i < offset + count; i++) {
                pending.Add(buffer[i]);
                int n = pending.Count;
                if (pending[0] != 2) { pending.Clear(); continue; }
                if (n >= 4 && pending[n - 4] == 13 && pending[n - 3] == 10) {
                    Receive(new List<byte>(pending));
                    pending.Clear();
                }
            }
        }

        public override int Read(byte[] buffer, int offset, int count) {
            int n = 0;
            while (n < count && replies.Count > 0) buffer[offset + n++] = replies.Dequeue();
            return n;
        }

        public override bool CanRead { get { return true; } }
        public override bool CanWrite { get { return true; } }
        public override bool CanSeek { get { return false; } }
        public override long Length { get { throw new NotSupportedException(); } }
        public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public override void Flush() { }
        public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
        public override void SetLength(long value) { throw new NotSupportedException(); }
    }
}
