// Stand-in for the ACB-4 test-bench control board that 002_App's SensorDevice drives over a serial line.
// It is the line link itself: each command line "cmdNo,arguments" that the API writes is parsed and answered
// ("cmdNo,fields") from the board's own state: set-points written are stored and read back, output bits set by
// DigitalOutputControl show in the DigitalOutputs feedback, feedback groups defined on a reserved id answer with
// the current value of each member, calibration rows written are returned by their CalData_PosN read.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace App {
    internal sealed class Acb4Board : Stream {
        private readonly StringBuilder pending = new StringBuilder();
        private readonly Queue<byte> replies = new Queue<byte>();
        private readonly Dictionary<string, string> registers = new Dictionary<string, string>();
        private readonly Dictionary<int, int[]> groups = new Dictionary<int, int[]>();
        private readonly Dictionary<int, string> rows = new Dictionary<int, string>();
        private readonly Dictionary<int, string> feedback = new Dictionary<int, string>();

        /// <summary>The output word (bit n-1 = output n).</summary>
        public ulong Outputs { get; private set; }

        /// <summary>The value that the board reports for a feedback id (what its sensors read).</summary>
        public void SetFeedback(SensorDevice.FeedbackCmdID id, string value) { feedback[(int)id] = value; }

        /// <summary>A register as the last command wrote it, or null.</summary>
        public string ReadRegister(int cmdNo, string key) {
            string value;
            return registers.TryGetValue(cmdNo + "/" + key, out value) ? value : null;
        }

        private string Answer(int cmd, string args) {
            string[] fields = args.Length == 0 ? new string[0] : args.Split(',');
            if (cmd == (int)SensorDevice.SetPointCmdID.DigitalOutputControl) {
                int bit = int.Parse(fields[0], CultureInfo.InvariantCulture);
                if (bit < 1 || bit > 64) return "ERR,bit";
                ulong mask = 1UL << (bit - 1);
                Outputs = fields[1] != "0" ? Outputs | mask : Outputs & ~mask;
                return bit + "," + fields[1];
            }
            if (cmd >= (int)SensorDevice.ReservedIds.Reserved01 && cmd <= (int)SensorDevice.ReservedIds.Reserved12) {
                if (fields.Length > 0) {
                    groups[cmd] = Array.ConvertAll(fields, f => int.Parse(f, CultureInfo.InvariantCulture));
                    return args;
                }
                int[] ids;
                if (!groups.TryGetValue(cmd, out ids)) return "ERR,undefined";
                return string.Join(",", Array.ConvertAll(ids, FeedbackValue));
            }
            int pos0 = (int)SensorDevice.FeedbackCmdID.CalData_Pos0;
            if (cmd >= pos0 && cmd <= (int)SensorDevice.FeedbackCmdID.CalData_Pos19) {
                string row;
                return rows.TryGetValue(cmd - pos0, out row) ? row : "ERR,empty";
            }
            if (cmd == (int)SensorDevice.SetPointCmdID.WriteCalibrationData) {
                if (fields.Length != 3) return "ERR,fields";
                rows[int.Parse(fields[0], CultureInfo.InvariantCulture)] = fields[1] + "," + fields[2];
                return args;
            }
            if (fields.Length == 0) return FeedbackValue(cmd);
            string key = fields.Length > 1 ? fields[0] : string.Empty;
            string value = fields.Length > 1 ? args.Substring(fields[0].Length + 1) : args;
            registers[cmd + "/" + key] = value;
            return fields.Length > 1 ? key + "," + value : value;
        }

        private string FeedbackValue(int id) {
            if (id == (int)SensorDevice.FeedbackCmdID.DigitalOutputs) return Outputs.ToString(CultureInfo.InvariantCulture);
            string value;
            if (feedback.TryGetValue(id, out value)) return value;
            return registers.TryGetValue(id + "/", out value) ? value : "0";
        }

        public override void Write(byte[] buffer, int offset, int count) {
            for (int i = offset; i < offset + count; i++) {
                char c = (char)buffer[i];
                if (c == '\r') continue;
                if (c != '\n') { pending.Append(c); continue; }
                string line = pending.ToString();
                pending.Length = 0;
                int comma = line.IndexOf(',');
                string head = comma < 0 ? line : line.Substring(0, comma);
                string reply = head + "," + Answer(int.Parse(head, CultureInfo.InvariantCulture), comma < 0 ? string.Empty : line.Substring(comma + 1)) + "\r\n";
                foreach (byte b in Encoding.ASCII.GetBytes(reply)) replies.Enqueue(b);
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
