namespace App.Interop
{
    /// <summary>
    /// Parameter of the PCAN adapter that is read or set.
    /// </summary>
    public enum TransferMode : byte
    {

        DeviceId = 0x01,

        AttachedChannelsCount = 0x2A,

        AttachedChannels = 0x2B,
    }
}
