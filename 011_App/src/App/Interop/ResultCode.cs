namespace App.Interop
{
    /// <summary>
    /// Status that the PCAN adapter returns for each call.
    /// </summary>
    public enum ResultCode : uint
    {

        Ok = 0x00000,

        TransmitFull = 0x00001,

        Overrun = 0x00002,

        BusLight = 0x00004,

        BusHeavy = 0x00008,

        BusOff = 0x00010,

        ReceiveEmpty = 0x00020,

        QueueOverrun = 0x00040,

        QueueTransmitFull = 0x00080,

        NoDriver = 0x00200,

        HardwareInUse = 0x00400,

        NetInUse = 0x00800,

        IllegalHardware = 0x01400,

        IllegalClient = 0x01C00,

        IllegalParameterType = 0x04000,

        IllegalOperation = 0x8000000,

        NotInitialized = 0x4000000,
    }
}
