/*
 * Wraps a native port behind the ChannelBase contract, where every NativeBridge call stores its
 * ResultCode in lastResult and zero counts as success. Connect parses the settings, opens the
 * port, binds it and marks the channel open. Read sends a header built by BuildHeader and polls
 * Receive until Matches accepts a reply or the countdown ends, with readGate letting one Read run
 * at a time. Failures go through RaiseError, which turns result codes into ChannelBase event
 * codes. BuildHeader and Matches share handle, addressOffset and the two address fields, so
 * Connect must run before Read or Write.
 */
namespace App.Interop
{
  /// <summary>
  /// All numeric and boolean constants in this class come from EmbeddedData and EmbeddedStrings at
  /// fixed offsets, so behaviour is changed there rather than in literals.
  /// </summary>
  public sealed class SessionChannel : ChannelBase
  {
    /// <summary>
    /// Milliseconds passed to Thread.Sleep between Receive attempts in Read.
    /// </summary>
    private int pollInterval;
    /// <summary>
    /// Starting value of Read's receive countdown, copied into a local on each call so the field
    /// itself is never used up.
    /// </summary>
    private int retryCount;
    /// <summary>
    /// Added to both requestAddress and responseAddress, so one change here moves the outgoing
    /// Version and the reply Version that Matches expects.
    /// </summary>
    private uint addressOffset;
    private uint requestAddress;
    private uint responseAddress;
    private uint localPort;
    /// <summary>
    /// Port handle passed to every NativeBridge call; Connect overwrites the constructor value with
    /// channelId.
    /// </summary>
    private ushort handle;
    private ResultCode2 linkMode;
    /// <summary>
    /// Result of the most recent native call, read by RaiseError and by the success checks that
    /// follow each call.
    /// </summary>
    private ResultCode lastResult;
    /// <summary>
    /// Set by Connect only after both OpenPort and Bind return zero, and assigned again by
    /// Disconnect; Read checks it before sending.
    /// </summary>
    private bool isOpen;
    /// <summary>
    /// Lets one Read run at a time: Read waits on it and re-signals it in its finally block.
    /// </summary>
    private System.Threading.AutoResetEvent readGate;
    /// <summary>
    /// Each delegate below backs one overridden event. The Synchronized add and remove accessors
    /// lock on this instance, so subscriptions made from several threads do not lose each other's
    /// handlers.
    /// </summary>
    private ChannelBase.ConnectedHandler connected;
    private ChannelBase.BytesReceivedHandler bytesReceived;
    private ChannelBase.DataSentHandler dataSent;
    private ChannelBase.ProgressHandler progress;
    private ChannelBase.ClosedHandler closed;
    private ChannelBase.ErrorHandler error;

    /// <summary>
    /// Sets starting values that Connect later overwrites for handle, localPort, linkMode and
    /// addressOffset. pollInterval, retryCount, requestAddress and responseAddress keep these
    /// values.
    /// </summary>
    public SessionChannel()
    {
      this.pollInterval = EmbeddedData.ReadInt32(1144);
      this.retryCount = EmbeddedData.ReadInt32(1148);
      this.addressOffset = (uint) EmbeddedData.ReadInt32(1152);
      this.requestAddress = (uint) EmbeddedData.ReadInt32(1156);
      this.responseAddress = (uint) EmbeddedData.ReadInt32(1160);
      this.localPort = (uint) EmbeddedData.ReadInt32(1164);
      this.handle = (ushort) EmbeddedData.ReadInt32(1168);
      this.linkMode = (ResultCode2) (ushort) EmbeddedData.ReadInt32(1172);
      // A nonzero embedded value creates the event signalled, so the first Read does not block.
      this.readGate = new System.Threading.AutoResetEvent(EmbeddedData.ReadInt32(1176) != 0);
    }

    public override event ChannelBase.ConnectedHandler TextReceived
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add
      {
        this.connected = (ChannelBase.ConnectedHandler) System.Delegate.Combine(this.connected, value);
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove
      {
        this.connected = (ChannelBase.ConnectedHandler) System.Delegate.Remove(this.connected, value);
      }
    }

    public override event ChannelBase.BytesReceivedHandler BytesReceived
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add
      {
        this.bytesReceived = (ChannelBase.BytesReceivedHandler) System.Delegate.Combine(this.bytesReceived, value);
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove
      {
        this.bytesReceived = (ChannelBase.BytesReceivedHandler) System.Delegate.Remove(this.bytesReceived, value);
      }
    }

    public override event ChannelBase.DataSentHandler TextSent
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add
      {
        this.dataSent = (ChannelBase.DataSentHandler) System.Delegate.Combine(this.dataSent, value);
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove
      {
        this.dataSent = (ChannelBase.DataSentHandler) System.Delegate.Remove(this.dataSent, value);
      }
    }

    public override event ChannelBase.ProgressHandler BytesSent
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add
      {
        this.progress = (ChannelBase.ProgressHandler) System.Delegate.Combine(this.progress, value);
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove
      {
        this.progress = (ChannelBase.ProgressHandler) System.Delegate.Remove(this.progress, value);
      }
    }

    public override event ChannelBase.ClosedHandler Closed
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add
      {
        this.closed = (ChannelBase.ClosedHandler) System.Delegate.Combine(this.closed, value);
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove
      {
        this.closed = (ChannelBase.ClosedHandler) System.Delegate.Remove(this.closed, value);
      }
    }

    public override event ChannelBase.ErrorHandler ErrorOccurred
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add
      {
        this.error = (ChannelBase.ErrorHandler) System.Delegate.Combine(this.error, value);
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove
      {
        this.error = (ChannelBase.ErrorHandler) System.Delegate.Remove(this.error, value);
      }
    }

    /// <summary>
    /// Write-only; a new offset takes effect on the next BuildHeader or Matches call.
    /// </summary>
    public uint AddressOffset
    {
      set
      {
        this.addressOffset = value;
      }
    }

    /// <summary>
    /// Checks whether an entry for the given client id is pending.
    /// </summary>
    /// <param name="clientId"><code>uint32_t</code> client id.</param>

    public bool HasPendingEntry(uint clientId)
    {
      // Two-step query: the first GetSlots call returns only the slot count, and the second fills
      // an array of that size.
      uint count;
      this.lastResult = NativeBridge.GetSlots((ushort) EmbeddedData.ReadInt32(672), (TransferMode) (byte) EmbeddedData.ReadInt32(676), out count, (uint) EmbeddedData.ReadInt32(680));
      Slot[] slots;
      if ((uint) this.lastResult == 0U)
      {
        // The array length comes from the first call, so a failing first call skips all the slot
        // checks.
        slots = new Slot[(long) count];
        this.lastResult = NativeBridge.GetSlots((ushort) EmbeddedData.ReadInt32(684), (TransferMode) (byte) EmbeddedData.ReadInt32(688), slots);
        if ((uint) this.lastResult == 0U)
        {
          for (int index = EmbeddedData.ReadInt32(692); index < slots.Length; index += EmbeddedData.ReadInt32(708))
          {
            Slot slot = slots[index];
            // A slot counts only when its masked Status equals the expected value and its ClientId
            // matches. The first such slot ends the search.
            if (((int) slot.Status & EmbeddedData.ReadInt32(696)) == EmbeddedData.ReadInt32(700) && slot.ClientId == clientId)
              return EmbeddedData.ReadInt32(704) != 0;
          }
        }
      }
      // Reached when either GetSlots call fails or no slot matches; failures stay in lastResult
      // and raise no error event.
      return EmbeddedData.ReadInt32(712) != 0;
    }

    /// <summary>
    /// This call opens the port of the channel.
    /// </summary>
    /// <param name="channelId"><code>Int64</code> Id of the channel to open.</param>
    /// <param name="settings"><code>String</code> Separated settings holding the local port, the link mode and the address offset.</param>

    public override bool Connect(long channelId, string settings)
    {
      // Assigned before any parsing, so every early return keeps this value and only the final
      // success branch replaces it.
      this.isOpen = EmbeddedData.ReadInt32(716) != 0;
      string s = settings;
      char[] chArray = new char[EmbeddedData.ReadInt32(720)];
      chArray[EmbeddedData.ReadInt32(724)] = (char) EmbeddedData.ReadInt32(728);
      string[] strArray = s.Split(chArray);
      // The field count must match exactly. Otherwise the error event fires with a fixed code and
      // the method returns before handle or localPort change.
      if (strArray.Length != EmbeddedData.ReadInt32(732))
      {
        this.error(this, (ChannelBase.EventCode) EmbeddedData.ReadInt32(736));
        return EmbeddedData.ReadInt32(740) != 0;
      }
      try
      {
        // ToUInt16 throws OverflowException for ids outside 0 to 65535, and ToUInt32 throws for
        // text that is not numeric or is out of range. All of these land in the catch below, but
        // fields assigned before the failing line keep their new values.
        this.handle = System.Convert.ToUInt16(channelId);
        this.localPort = System.Convert.ToUInt32(strArray[EmbeddedData.ReadInt32(744)]);
        // ParseLinkMode never throws for an unknown name; it falls back to a default mode, so a
        // wrong mode string does not reach the catch.
        this.linkMode = this.ParseLinkMode(strArray[EmbeddedData.ReadInt32(748)]);
        this.addressOffset = System.Convert.ToUInt32(strArray[EmbeddedData.ReadInt32(752)]);
      }
      catch
      {
        // Raises the error event, then builds a message from the channel id, two settings fields
        // and the tail of the settings string before returning.
        this.error(this, (ChannelBase.EventCode) EmbeddedData.ReadInt32(756));
        object[] objArray = new object[EmbeddedData.ReadInt32(760)];
        objArray[EmbeddedData.ReadInt32(764)] = EmbeddedStrings.ReadString(467);
        objArray[EmbeddedData.ReadInt32(768)] = channelId.ToString();
        objArray[EmbeddedData.ReadInt32(772)] = EmbeddedStrings.ReadString(546);
        objArray[EmbeddedData.ReadInt32(776)] = strArray[EmbeddedData.ReadInt32(780)];
        objArray[EmbeddedData.ReadInt32(784)] = EmbeddedStrings.ReadString(573);
        objArray[EmbeddedData.ReadInt32(788)] = strArray[EmbeddedData.ReadInt32(792)];
        objArray[EmbeddedData.ReadInt32(796)] = EmbeddedStrings.ReadString(588);
        objArray[EmbeddedData.ReadInt32(800)] = (object) settings.Substring(EmbeddedData.ReadInt32(804));
        System.Exception exception = new System.NotSupportedException(string.Concat(objArray));
        return EmbeddedData.ReadInt32(808) != 0;
      }
      // Bind runs only if OpenPort succeeded. Bind takes localPort by ref, so any value the native
      // side writes back stays in the field.
      this.lastResult = NativeBridge.OpenPort(this.handle, this.linkMode);
      if ((uint) this.lastResult == 0U)
        this.lastResult = NativeBridge.Bind(this.handle, (TransferMode) (byte) EmbeddedData.ReadInt32(812), ref this.localPort, (uint) EmbeddedData.ReadInt32(816));
      if ((uint) this.lastResult == 0U)
      {
        this.isOpen = EmbeddedData.ReadInt32(820) != 0;
        return EmbeddedData.ReadInt32(824) != 0;
      }
      // Reached when either native step fails; RaiseError maps the failing code to an event code.
      this.RaiseError((object) this, this.lastResult);
      return EmbeddedData.ReadInt32(828) != 0;
    }

    /// <summary>
    /// This call closes the opened port.
    /// </summary>

    public override void Disconnect()
    {
      // The close result is ignored, and isOpen is assigned whether or not the port really closed.
      ResultCode returnCode = NativeBridge.ClosePort(this.handle);
      this.isOpen = EmbeddedData.ReadInt32(832) != 0;
    }

    /// <summary>
    /// Transmits a packet.
    /// </summary>
    /// <param name="data"><code>byte</code> array, packet to send</param>
    /// <param name="size"><code>Int32</code> Size of the packet.</param>

    public override void Write(byte[] data, int size)
    {
      // Only as many bytes as fit in the fixed-size payload are sent, however long data is.
      PacketHeader packet = this.BuildHeader(data);
      this.lastResult = NativeBridge.Send(this.handle, ref packet);
      // Called on every result. RaiseError returns silently on zero, so only failures are
      // reported.
      this.RaiseError((object) this, this.lastResult);
    }

    /// <summary>
    /// Not implemented.
    /// </summary>
    /// <param name="text"></param>

    public override void Write(string text)
    {
      System.Exception exception = new System.NotSupportedException(EmbeddedStrings.ReadString(629));
    }

    /// <summary>
    /// Not implemented.
    /// </summary>

    public override void DiscardBuffered()
    {
      System.Exception exception = new System.NotSupportedException(EmbeddedStrings.ReadString(730));
    }

    /// <summary>
    /// Sends a request and waits for the matching answer packet.
    /// </summary>
    /// <param name="request"><code>byte</code> array, request to send.</param>
    /// <param name="timeout"><code>Int32</code> Not used.</param>
    /// <param name="response"><code>byte</code> array, payload of the answer packet.</param>

    public override bool Read(byte[] request, int timeout, out byte[] response)
    {
      // The gate wait uses waitTimeout from embedded data. If the gate is not signalled in time,
      // Read returns an empty array and false without sending, and the gate is not re-signalled.
      this.waitTimeout = EmbeddedData.ReadInt32(836);
      bool flag1 = this.readGate.WaitOne(this.waitTimeout);
      if (!flag1)
      {
        response = new byte[0];
        return false;
      }
      try
      {
        int num = this.retryCount;
        // packet1 is sent. packet2 is only a starting value, because Receive's out parameter
        // replaces it on each attempt.
        PacketHeader packet1 = this.BuildHeader(request);
        PacketHeader packet2 = this.BuildHeader(request);
        // The response length is the fixed payload length from BuildHeader, not the request
        // length.
        response = new byte[packet1.Payload.Length];
        if (!this.isOpen)
          return EmbeddedData.ReadInt32(840) != 0;
        for (int index = EmbeddedData.ReadInt32(844); index < response.Length; index += EmbeddedData.ReadInt32(852))
          response[index] = (byte) EmbeddedData.ReadInt32(848);
        // The progress event fires with the request bytes right after Send, before the Send result
        // is checked.
        this.lastResult = NativeBridge.Send(this.handle, ref packet1);
        this.progress(this, request);
        if ((uint) this.lastResult == 0U)
        {
          int num1;
          // Each pass tries Receive once. On a match it copies the payload, raises bytesReceived
          // and returns. Otherwise it sleeps and counts down. The check uses the count from before
          // the decrement: with a start of 3, a step of 1 and a limit of 0, the checks see 3, 2, 1
          // and 0, giving four Receive attempts.
          do
          {
            this.lastResult = NativeBridge.Receive(this.handle, out packet2);
            if ((uint) this.lastResult == 0U && this.Matches(packet1, packet2))
            {
              for (int index = EmbeddedData.ReadInt32(856); index < response.Length; index += EmbeddedData.ReadInt32(860))
                response[index] = packet2.Payload[index];
              this.bytesReceived(this, response);
              return EmbeddedData.ReadInt32(864) != 0;
            }
            System.Threading.Thread.Sleep(this.pollInterval);
            num1 = num;
            num = num1 - EmbeddedData.ReadInt32(868);
          }
          while (num1 > EmbeddedData.ReadInt32(872));
          // After the last attempt the closed event fires and Cancel aborts the pending native
          // operation. The error report below then uses the last Receive result, so a reply that
          // arrived but did not match reports nothing.
          this.closed(this);
          this.Cancel();
        }
      }
      finally
      {
        // Runs after every path that got past the wait, including early returns and exceptions, so
        // the next Read can enter.
        this.readGate.Set();
      }
      // Reported only after the gate is released, so an exception thrown from RaiseError cannot
      // leave the gate blocked.
      this.RaiseError((object) this, this.lastResult);
      return EmbeddedData.ReadInt32(876) != 0;
    }

    /// <summary>
    /// Not implemented.
    /// </summary>
    /// <param name="request"></param>
    /// <param name="response"></param>
    /// <returns></returns>

    public override bool Read(string request, out string response)
    {
      response = string.Empty;
      System.Exception exception = new System.NotSupportedException(EmbeddedStrings.ReadString(823));
      return EmbeddedData.ReadInt32(880) != 0;
    }

    /// <summary>
    /// Aborts the pending operation on the port.
    /// </summary>

    public override void Cancel()
    {
      ResultCode returnCode = NativeBridge.Abort(this.handle);
    }

    /// <summary>
    /// Version is requestAddress plus addressOffset. Flags, Kind and payload length are fixed
    /// values. The copy stops at the shorter of data and payload: a 3-byte data array in an 8-byte
    /// payload fills bytes 0 to 2 and leaves 3 to 7 at zero.
    /// </summary>
    private PacketHeader BuildHeader(byte[] data)
    {
      PacketHeader header = default(PacketHeader);
      header.Version = this.requestAddress + this.addressOffset;
      header.Flags = (FrameKind) (byte) EmbeddedData.ReadInt32(884);
      header.Kind = (byte) EmbeddedData.ReadInt32(888);
      header.Payload = new byte[EmbeddedData.ReadInt32(892)];
      for (int index = EmbeddedData.ReadInt32(896); index < data.Length && index < header.Payload.Length; index += EmbeddedData.ReadInt32(900))
        header.Payload[index] = data[index];
      return header;
    }

    private bool Matches(
      PacketHeader request,
      PacketHeader response)
    {
      // The reply must carry Version responseAddress plus addressOffset and echo the request's
      // Kind. Since BuildHeader fixes Kind and Flags, this checks that the reply repeats those
      // constants.
      if (response.Version == this.responseAddress + this.addressOffset && (int) response.Kind == (int) request.Kind)
      {
        // Flags must also be equal, and three payload positions from embedded data must hold the
        // same byte in request and reply.
        if ((int) response.Flags == (int) request.Flags && (int) request.Payload[EmbeddedData.ReadInt32(904)] == (int) response.Payload[EmbeddedData.ReadInt32(908)] && (int) request.Payload[EmbeddedData.ReadInt32(912)] == (int) response.Payload[EmbeddedData.ReadInt32(916)] && (int) request.Payload[EmbeddedData.ReadInt32(920)] == (int) response.Payload[EmbeddedData.ReadInt32(924)])
        {
          // A status byte then decides: one exact value gives the first result, and otherwise a
          // value strictly between two bounds gives the second.
          if ((int) response.Payload[EmbeddedData.ReadInt32(928)] == EmbeddedData.ReadInt32(932))
            return EmbeddedData.ReadInt32(936) != 0;
          // The non-short-circuit & evaluates both comparisons, and both must hold, so the bound
          // values themselves fall outside the range.
          if ((int) response.Payload[EmbeddedData.ReadInt32(940)] > EmbeddedData.ReadInt32(944) & (int) response.Payload[EmbeddedData.ReadInt32(948)] < EmbeddedData.ReadInt32(952))
            return EmbeddedData.ReadInt32(956) != 0;
        }
      }
      return EmbeddedData.ReadInt32(960) != 0;
    }

    private void RaiseError(
      object sender,
      ResultCode result)
    {
      // Zero and one further result code are ignored and raise nothing.
      if ((uint) result == 0U || (int) (uint) result == EmbeddedData.ReadInt32(964))
        return;
      ChannelBase.EventCode code;
      // One branch matches the code exactly one above another listed code, so two neighbouring
      // codes map to separate event codes. Any code not listed throws InvalidOperationException
      // containing the result text, and Write and Read pass that exception on to their callers.
      int value = (int) (uint) result;
      if (value == EmbeddedData.ReadInt32(1020))
        code = (ChannelBase.EventCode) EmbeddedData.ReadInt32(1028);
      else if (value == EmbeddedData.ReadInt32(976))
        code = (ChannelBase.EventCode) EmbeddedData.ReadInt32(1032);
      else if (value - EmbeddedData.ReadInt32(976) == 1)
        code = (ChannelBase.EventCode) EmbeddedData.ReadInt32(1036);
      else if (value == EmbeddedData.ReadInt32(980))
        code = (ChannelBase.EventCode) EmbeddedData.ReadInt32(1040);
      else if (value == EmbeddedData.ReadInt32(984))
        code = (ChannelBase.EventCode) EmbeddedData.ReadInt32(1044);
      else if (value == EmbeddedData.ReadInt32(988))
        code = (ChannelBase.EventCode) EmbeddedData.ReadInt32(1048);
      else if (value == EmbeddedData.ReadInt32(992))
        code = (ChannelBase.EventCode) EmbeddedData.ReadInt32(1052);
      else if (value == EmbeddedData.ReadInt32(996))
        code = (ChannelBase.EventCode) EmbeddedData.ReadInt32(1056);
      else if (value == EmbeddedData.ReadInt32(1004))
        code = (ChannelBase.EventCode) EmbeddedData.ReadInt32(1060);
      else if (value == EmbeddedData.ReadInt32(1008))
        code = (ChannelBase.EventCode) EmbeddedData.ReadInt32(1064);
      else if (value == EmbeddedData.ReadInt32(1016))
        code = (ChannelBase.EventCode) EmbeddedData.ReadInt32(1068);
      else if (value == EmbeddedData.ReadInt32(1024))
        code = (ChannelBase.EventCode) EmbeddedData.ReadInt32(1072);
      else if (value == EmbeddedData.ReadInt32(1012))
        code = (ChannelBase.EventCode) EmbeddedData.ReadInt32(1076);
      else
        throw new System.InvalidOperationException(string.Concat(EmbeddedStrings.ReadString(946), result.ToString()));
      // With no error subscriber, a mapped failure also throws instead of being dropped.
      if (this.error == null)
        throw new System.InvalidOperationException(string.Concat(EmbeddedStrings.ReadString(436), result.ToString()));
      this.error(this, code);
    }

    /// <summary>
    /// The lookup table is rebuilt on every call and uses the default case-sensitive string
    /// comparer. Add throws if two embedded names are equal, and TryGetValue throws on a null name.
    /// </summary>
    private ResultCode2 ParseLinkMode(string name)
    {
      System.Collections.Generic.Dictionary<string, ResultCode2> dictionary = new System.Collections.Generic.Dictionary<string, ResultCode2>();
      ResultCode2 mode = (ResultCode2) (ushort) EmbeddedData.ReadInt32(1080);
      dictionary.Add(EmbeddedStrings.ReadString(991), (ResultCode2) (ushort) EmbeddedData.ReadInt32(1084));
      dictionary.Add(EmbeddedStrings.ReadString(994), (ResultCode2) (ushort) EmbeddedData.ReadInt32(1088));
      dictionary.Add(EmbeddedStrings.ReadString(999), (ResultCode2) (ushort) EmbeddedData.ReadInt32(1092));
      dictionary.Add(EmbeddedStrings.ReadString(1004), (ResultCode2) (ushort) EmbeddedData.ReadInt32(1096));
      dictionary.Add(EmbeddedStrings.ReadString(1009), (ResultCode2) (ushort) EmbeddedData.ReadInt32(1100));
      dictionary.Add(EmbeddedStrings.ReadString(1014), (ResultCode2) (ushort) EmbeddedData.ReadInt32(1104));
      dictionary.Add(EmbeddedStrings.ReadString(1019), (ResultCode2) (ushort) EmbeddedData.ReadInt32(1108));
      dictionary.Add(EmbeddedStrings.ReadString(1024), (ResultCode2) (ushort) EmbeddedData.ReadInt32(1112));
      dictionary.Add(EmbeddedStrings.ReadString(1029), (ResultCode2) (ushort) EmbeddedData.ReadInt32(1116));
      dictionary.Add(EmbeddedStrings.ReadString(1036), (ResultCode2) (ushort) EmbeddedData.ReadInt32(1120));
      dictionary.Add(EmbeddedStrings.ReadString(1043), (ResultCode2) (ushort) EmbeddedData.ReadInt32(1124));
      dictionary.Add(EmbeddedStrings.ReadString(1050), (ResultCode2) (ushort) EmbeddedData.ReadInt32(1128));
      dictionary.Add(EmbeddedStrings.ReadString(1059), (ResultCode2) (ushort) EmbeddedData.ReadInt32(1132));
      dictionary.Add(EmbeddedStrings.ReadString(1066), (ResultCode2) (ushort) EmbeddedData.ReadInt32(1136));
      // An unknown name gets a fixed fallback mode instead of an exception, so Connect accepts any
      // mode text.
      if (!dictionary.TryGetValue(name, out mode))
        mode = (ResultCode2) (ushort) EmbeddedData.ReadInt32(1140);
      return mode;
    }
  }
}
