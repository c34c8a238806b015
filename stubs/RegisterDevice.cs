// Stand-in for the device at the other end of a serial line or TCP connection (the real devices are test-bench
// hardware that is not here). It keeps numbered registers and answers ASCII request frames from them:
// "W<n>=<value>" stores the value and answers "OK", "R<n>" answers the stored value (empty when never written);
// any other request gets no answer, as a device stays silent on what it does not understand.
using System.Collections.Generic;
using System.Text;

namespace App.Interop
{
    internal sealed class RegisterDevice
    {
        private readonly Dictionary<string, string> registers = new Dictionary<string, string>();
        private readonly List<byte> frame = new List<byte>();
        private bool inFrame;

        /// <summary>Feeds one received byte; returns the framed answer when it ends a request, else null.</summary>
        public byte[] Take(byte value, byte start, byte end)
        {
            if (value == start)
            {
                frame.Clear();
                inFrame = true;
                return null;
            }
            if (value == end && inFrame)
            {
                inFrame = false;
                string answer = Answer(Encoding.ASCII.GetString(frame.ToArray()));
                if (answer == null)
                {
                    return null;
                }
                List<byte> reply = new List<byte> { start };
                reply.AddRange(Encoding.ASCII.GetBytes(answer));
                reply.Add(end);
                return reply.ToArray();
            }
            frame.Add(value);
            return null;
        }

        private string Answer(string request)
        {
            if (request.StartsWith("W") && request.Contains("="))
            {
                int equals = request.IndexOf('=');
                registers[request.Substring(1, equals - 1)] = request.Substring(equals + 1);
                return "OK";
            }
            if (request.StartsWith("R") && request.Length > 1)
            {
                string value;
                return registers.TryGetValue(request.Substring(1), out value) ? value : "";
            }
            return null;
        }
    }
}
