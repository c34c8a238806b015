namespace App.Interop
{
    /// <summary>
    /// A PCAN channel attached to the computer.
    /// </summary>
    public struct Slot
    {
        /// uint32_t: the condition of the channel (1 = available, 2 = occupied)
        public uint Status;

        /// uint32_t: the device id set in the adapter
        public uint ClientId;
    }
}
