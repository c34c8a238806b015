namespace App.Interop
{
    /// <summary>
    /// Type of a CAN message.
    /// </summary>
    public enum FrameKind : byte
    {

        Standard = 0x00,

        Remote = 0x01,

        Extended = 0x02,
    }
}
