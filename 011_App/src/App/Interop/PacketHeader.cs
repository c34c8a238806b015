/*
 * Lays out a packet header for native marshaling, fields in declared order.
 */
namespace App.Interop
{
    using System.Runtime.InteropServices;

    public struct PacketHeader
    {
        /// uint32_t->unsigned int
        public uint Version;

        [MarshalAsAttribute(UnmanagedType.U1)]
        public FrameKind Flags;

        /// unsigned char
        public byte Kind;

        /// <summary>
        /// Marshaled inline as exactly eight bytes.
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] Payload;
    }
}
