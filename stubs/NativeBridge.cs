// Stand-in for PCANBasic, the native library of the PEAK PCAN adapter (and the adapter and CAN bus behind it).
// One adapter is attached, PCAN-USB channel 0x51, on a bus kept in memory. The bus holds CANopen nodes
// (Nodes; node 1 by default) that answer SDO requests (ID 0x600 + node) from their own object dictionary on
// ID 0x580 + node: a download (0x2x) stores the four data bytes and is acknowledged with 0x60, an upload (0x40)
// is answered with 0x43 and the bytes last stored (zero when never written). Nodes not on the bus stay silent.
using System.Collections.Generic;

namespace App.Interop
{
    internal static class NativeBridge
    {
        private sealed class Adapter
        {
            public uint DeviceId;
            public bool Open;
            public ResultCode2 BaudRate;
            public readonly Queue<PacketHeader> Received = new Queue<PacketHeader>();
        }

        private static readonly Dictionary<ushort, Adapter> adapters = new Dictionary<ushort, Adapter> { { 0x51, new Adapter() } };
        private static readonly Dictionary<uint, byte[]> objects = new Dictionary<uint, byte[]>();

        /// <summary>The CANopen nodes on the bus.</summary>
        public static readonly HashSet<uint> Nodes = new HashSet<uint> { 1 };

        public static ResultCode OpenPort(ushort handle, ResultCode2 baudRate)
        {
            Adapter adapter;
            lock (adapters)
            {
                if (!adapters.TryGetValue(handle, out adapter))
                    return ResultCode.IllegalHardware;
                if (adapter.Open)
                    return ResultCode.HardwareInUse;
                adapter.Open = true;
                adapter.BaudRate = baudRate;
                adapter.Received.Clear();
                return ResultCode.Ok;
            }
        }

        public static ResultCode Bind(ushort handle, TransferMode parameter, ref uint value, uint size)
        {
            lock (adapters)
            {
                Adapter adapter;
                if (!adapters.TryGetValue(handle, out adapter) || !adapter.Open)
                    return ResultCode.NotInitialized;
                if (parameter != TransferMode.DeviceId)
                    return ResultCode.IllegalParameterType;
                adapter.DeviceId = value;
                return ResultCode.Ok;
            }
        }

        public static ResultCode GetSlots(ushort handle, TransferMode parameter, out uint value, uint size)
        {
            value = 0;
            if (parameter != TransferMode.AttachedChannelsCount)
                return ResultCode.IllegalParameterType;
            lock (adapters)
                value = (uint) adapters.Count;
            return ResultCode.Ok;
        }

        public static ResultCode GetSlots(ushort handle, TransferMode parameter, Slot[] slots)
        {
            if (parameter != TransferMode.AttachedChannels)
                return ResultCode.IllegalParameterType;
            lock (adapters)
            {
                int index = 0;
                foreach (Adapter adapter in adapters.Values)
                {
                    if (index == slots.Length)
                        break;
                    slots[index].ClientId = adapter.DeviceId;
                    slots[index].Status = adapter.Open ? 2U : 1U;
                    index++;
                }
            }
            return ResultCode.Ok;
        }

        public static ResultCode Send(ushort handle, ref PacketHeader message)
        {
            lock (adapters)
            {
                Adapter sender;
                if (!adapters.TryGetValue(handle, out sender) || !sender.Open)
                    return ResultCode.NotInitialized;
                foreach (Adapter adapter in adapters.Values)
                    if (adapter != sender && adapter.Open && adapter.BaudRate == sender.BaudRate)
                        adapter.Received.Enqueue(message);
                uint node = message.Version - 0x600;
                if (message.Version >= 0x600 && Nodes.Contains(node) && message.Payload != null && message.Payload.Length == 8)
                {
                    PacketHeader answer = message;
                    answer.Version = 0x580 + node;
                    answer.Payload = (byte[]) message.Payload.Clone();
                    uint key = (node << 24) | ((uint) message.Payload[2] << 16) | ((uint) message.Payload[1] << 8) | message.Payload[3];
                    int command = message.Payload[0] & 0xE0;
                    if (command == 0x20)
                    {
                        objects[key] = new[] { message.Payload[4], message.Payload[5], message.Payload[6], message.Payload[7] };
                        answer.Payload[0] = 0x60;
                    }
                    else if (command == 0x40)
                    {
                        byte[] value;
                        if (!objects.TryGetValue(key, out value))
                            value = new byte[4];
                        answer.Payload[0] = 0x43;
                        System.Array.Copy(value, 0, answer.Payload, 4, 4);
                    }
                    else
                        return ResultCode.Ok;
                    foreach (Adapter adapter in adapters.Values)
                        if (adapter.Open && adapter.BaudRate == sender.BaudRate)
                            adapter.Received.Enqueue(answer);
                }
                return ResultCode.Ok;
            }
        }

        public static ResultCode Receive(ushort handle, out PacketHeader message)
        {
            message = default(PacketHeader);
            lock (adapters)
            {
                Adapter adapter;
                if (!adapters.TryGetValue(handle, out adapter) || !adapter.Open)
                    return ResultCode.NotInitialized;
                if (adapter.Received.Count == 0)
                    return ResultCode.ReceiveEmpty;
                message = adapter.Received.Dequeue();
                return ResultCode.Ok;
            }
        }

        public static ResultCode Abort(ushort handle)
        {
            lock (adapters)
            {
                Adapter adapter;
                if (!adapters.TryGetValue(handle, out adapter) || !adapter.Open)
                    return ResultCode.NotInitialized;
                adapter.Received.Clear();
                return ResultCode.Ok;
            }
        }

        public static ResultCode ClosePort(ushort handle)
        {
            lock (adapters)
            {
                Adapter adapter;
                if (!adapters.TryGetValue(handle, out adapter) || !adapter.Open)
                    return ResultCode.NotInitialized;
                adapter.Open = false;
                return ResultCode.Ok;
            }
        }
    }
}
