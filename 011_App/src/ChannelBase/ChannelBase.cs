namespace App.Interop
{
  /// <summary>
  /// Base of the comms channels (serial, CAN, TCP): framing bytes, the receive buffer, timeouts and the events
  /// of the traffic. A channel is a <see cref="DataLogger.IDataSource"/>, so the traffic logger can show it.
  /// </summary>
  public abstract class ChannelBase : DataLogger.IDataSource
  {
    public delegate void ConnectedHandler(object sender, string text);
    public delegate void BytesReceivedHandler(object sender, byte[] data);
    public delegate void DataSentHandler(object sender, string text);
    public delegate void ProgressHandler(object sender, byte[] data);
    public delegate void ClosedHandler(object sender);
    public delegate void ErrorHandler(object sender, ChannelBase.EventCode code);

    /// <summary>
    /// What went wrong on a channel.
    /// </summary>
    public enum EventCode
    {
      None = 0,
      NotConnected = 1,
      ConnectionReset = 2,
      ConnectionAborted = 3,
      NetworkDown = 4,
      TimedOut = 5,
      Shutdown = 6,
      BufferOverflow = 7,
      FrameError = 8,
      ParityError = 9,
      Overrun = 10,
      TransmitFull = 11,
      ReceiveOverflow = 12,
      BusLight = 13,
      BusHeavy = 14,
      BusOff = 15,
      QueueOverrun = 16,
      NoDriver = 17,
      HardwareInUse = 18,
      NetInUse = 19,
      IllegalHardware = 20,
      IllegalClient = 21,
      NotInitialized = 22,
      BadSettings = 23,
      Unknown = 24,
    }

    /// <summary>Address of the device: the COM port number, the CAN channel or the TCP port.</summary>
    public long Address;
    /// <summary>Name of the opened port.</summary>
    public string PortName = "";
    /// <summary>Byte sent before each frame (0: none).</summary>
    public byte PrefixByte = 0x01;
    /// <summary>Byte sent after each frame (0: none).</summary>
    public byte SuffixByte = 0x04;
    /// <summary>Byte that starts a received frame.</summary>
    public byte StartByte = 0x01;
    /// <summary>Byte that ends a received frame.</summary>
    public byte EndByte = 0x04;
    /// <summary>Bytes of a received frame that belong to its header.</summary>
    public int HeaderLength;
    /// <summary>Time in ms to wait for the answer frame.</summary>
    public int ResponseTimeout = 1000;
    /// <summary>Time in ms that a read of the port may block.</summary>
    public int ReadTimeout = 500;
    public int ReceiveBufferSize = 256;

    protected byte[] ReceiveBuffer = new byte[256];
    protected int ReceivedCount;
    protected bool FrameComplete;
    protected bool inPayload;
    protected int expectedLength;
    protected int waitTimeout;
    protected string channelName;

    protected ChannelBase()
    {
      channelName = GetType().Name;
    }

    public abstract event ConnectedHandler TextReceived;
    public abstract event BytesReceivedHandler BytesReceived;
    public abstract event DataSentHandler TextSent;
    public abstract event ProgressHandler BytesSent;
    public abstract event ClosedHandler Closed;
    public abstract event ErrorHandler ErrorOccurred;

    /// <summary>Opens the port of the device at the address; settings are separated values, as each channel reads them.</summary>
    public abstract bool Connect(long address, string settings);
    public abstract void Disconnect();
    /// <summary>Sends one framed packet.</summary>
    public abstract void Write(byte[] data, int count);
    public abstract void Write(string text);
    /// <summary>Sends a request and waits for the answer frame; false when none came.</summary>
    public abstract bool Read(byte[] request, int count, out byte[] response);
    public abstract bool Read(string request, out string response);
    /// <summary>Drops what the port has received and nobody has read.</summary>
    public abstract void DiscardBuffered();

    /// <summary>Waits for the answer frame.</summary>
    public virtual void WaitForFrame() { }
    /// <summary>Aborts the pending operation.</summary>
    public virtual void Cancel() { }

    private static T Rebind<T>(System.Delegate handler) where T : System.Delegate
    {
      return (T) System.Delegate.CreateDelegate(typeof(T), handler.Target, handler.Method);
    }

    event DataLogger.IDataSource.DataReceivedHandler DataLogger.IDataSource.DataReceived
    {
      add { BytesReceived += Rebind<BytesReceivedHandler>(value); }
      remove { BytesReceived -= Rebind<BytesReceivedHandler>(value); }
    }

    event DataLogger.IDataSource.DataSentHandler DataLogger.IDataSource.DataSent
    {
      add { BytesSent += Rebind<ProgressHandler>(value); }
      remove { BytesSent -= Rebind<ProgressHandler>(value); }
    }

    event DataLogger.IDataSource.ErrorHandler DataLogger.IDataSource.ErrorOccurred
    {
      add { ErrorOccurred += Rebind<ErrorHandler>(value); }
      remove { ErrorOccurred -= Rebind<ErrorHandler>(value); }
    }

    event DataLogger.IDataSource.DisconnectedHandler DataLogger.IDataSource.Disconnected
    {
      add { Closed += Rebind<ClosedHandler>(value); }
      remove { Closed -= Rebind<ClosedHandler>(value); }
    }
  }
}
