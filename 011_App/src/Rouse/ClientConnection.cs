/*
 * Sends and receives framed byte messages over a TcpClient's NetworkStream and reports the results
 * through events. Write wraps a payload in optional prefix and suffix bytes and raises BytesSent
 * and TextSent. ReadData loops over blocking reads and drives each chunk through a ReadState
 * machine that gathers bytes into ReceiveBuffer; in the Footer state the frame goes to
 * BytesReceived, or else to TextReceived as Unicode text. Failures and end of stream become
 * EventCode values through WriteException and InformClients, or a Closed event through
 * RaiseClosed. Both of those throw when no handler is attached. Every size, index, flag and event
 * code here comes from EmbeddedData.ReadInt32.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace App.Interop
{
    /// <summary>
    /// Abstract base for TCP channels. Derived classes must assign Client and Stream; each I/O
    /// method checks Stream for null and reports an event code instead of throwing.
    /// </summary>
    public abstract class ClientConnection: ChannelBase
    {
        protected TcpClient Client;
        protected NetworkStream Stream;
        /// <summary>
        /// Set only in InformClients, when the reported code equals one particular EmbeddedData
        /// value.
        /// </summary>
        protected bool WasReset;
        /// <summary>
        /// Read only in the Finish state. When the socket is still connected, this flag makes that
        /// state report an event code instead of raising Closed.
        /// </summary>
        protected bool ShutdownRequested;

        /// <summary>
        /// Constructors.
        /// </summary>
        protected ClientConnection() : base() { }

        public override event ConnectedHandler TextReceived;
        public override event BytesReceivedHandler BytesReceived;
        public override event DataSentHandler TextSent;
        public override event ProgressHandler BytesSent;
        public override event ClosedHandler Closed;
        public override event ErrorHandler ErrorOccurred;

        /// <summary>
        /// The null checks let this run on a channel that never connected. Stream is closed before
        /// Client, and neither field is cleared afterwards.
        /// </summary>
        protected void CloseConnection()
        {
            if (null != Stream)
            {
                // NetworkStream.Close(int) waits up to the given number of milliseconds for unsent
                // data before closing.
                Stream.Close(EmbeddedData.ReadInt32(28));
                Stream.Dispose();
            }
            if(null != Client)
            {
                Client.Close();
            }
        }

        /// <summary>
        /// The prefix and suffix arrays are built on every call, with PrefixByte and SuffixByte
        /// placed at fixed positions. A zero marker byte means that bumper is not sent.
        /// </summary>
        public override void Write(byte[] aBytes, int aNumBytesToSend)
        {
            byte[] bumperBytesSta = new byte[EmbeddedData.ReadInt32(32)];
            byte[] bumperBytesEnd = new byte[EmbeddedData.ReadInt32(36)];

            bumperBytesSta[EmbeddedData.ReadInt32(40)] = PrefixByte;
            bumperBytesEnd[EmbeddedData.ReadInt32(44)] = SuffixByte;

            if(null != Stream)
            {
                try
                {
                    // Nothing is written and no event fires unless the count is above the
                    // threshold. The bumper arrays are then simply discarded.
                    if(aNumBytesToSend > EmbeddedData.ReadInt32(48)) //Do not send anything if the message is TOO small
                    {
                        //Write to the TCP network stream
                        if(PrefixByte != 0) Stream.Write(bumperBytesSta, EmbeddedData.ReadInt32(52), bumperBytesSta.Length);
                        // Only the first aNumBytesToSend bytes go on the wire. The send events
                        // below still receive, or decode, the whole aBytes array.
                        Stream.Write(aBytes, EmbeddedData.ReadInt32(56), aNumBytesToSend);

                        //Call the event handlers
                        if(BytesSent != null) this.BytesSent(this, aBytes);
                        // The handlers run after the payload but before the suffix bumper, so the
                        // frame is still open while they execute.
                        if(TextSent != null) this.TextSent(this, System.Text.Encoding.Unicode.GetString(aBytes));

                        //Send the end bumper
                        if(SuffixByte != 0) Stream.Write(bumperBytesEnd, EmbeddedData.ReadInt32(60), bumperBytesEnd.Length);
                    }
                }catch(IOException err)
                {
                    // The IOException is turned into a SocketException code, which WriteException
                    // maps to an event.
                    WriteException(err);
                }
                catch(ObjectDisposedException)
                {
                    InformClients((EventCode)EmbeddedData.ReadInt32(64));
                }
                
            }else
            {
                // A null Stream reports its own event code, different from the one for a disposed
                // Stream.
                InformClients((EventCode)EmbeddedData.ReadInt32(68));
            }
            
        }

        public override void Write(String aStringToSend)
        {
            // Encoding.Unicode is UTF-16, so "Hi" becomes 4 bytes. The minimum-size check in Write
            // applies to this byte count, not to the character count.
            byte[] bytesFromClient = Encoding.Unicode.GetBytes(aStringToSend);
            Write(bytesFromClient, bytesFromClient.Length);
        }

        /// <summary>
        /// Empties data that has already arrived, by reading it into a scratch buffer and throwing
        /// it away. DataAvailable looks only at received bytes, so the loop does not wait for more
        /// input.
        /// </summary>
        public override void DiscardBuffered()
        {
            byte[] bytesFromServer = new byte[EmbeddedData.ReadInt32(72)];
            if(null != Stream)
            {
                try
                {
                    while (Stream.DataAvailable)
                    {
                        int numBytesRead = Stream.Read(bytesFromServer, EmbeddedData.ReadInt32(76), EmbeddedData.ReadInt32(80));
                    }
                }catch(ObjectDisposedException)
                {
                    InformClients((EventCode)EmbeddedData.ReadInt32(84));
                }

            }else
            {
                InformClients((EventCode)EmbeddedData.ReadInt32(88));
            }
        }

        /// <summary>
        /// Blocks on Stream.Read until a read returns no more than a threshold or stopReading is
        /// set. ReceiveBuffer, ReceivedCount, FrameComplete and inPayload are reset first, so a
        /// frame left from an earlier call is dropped.
        /// </summary>
        protected void ReadData()
        {
            bool stopReading = (byte)EmbeddedData.ReadInt32(92) != 0;
            bool keepProcessing = (byte)EmbeddedData.ReadInt32(96) != 0;
            bool headerFound = (byte)EmbeddedData.ReadInt32(100) != 0;
            int payloadIndex = EmbeddedData.ReadInt32(104);
            int end = EmbeddedData.ReadInt32(108);

            ReadState dataReadState = (ReadState)EmbeddedData.ReadInt32(112);

            byte[] receivedData = new byte[EmbeddedData.ReadInt32(116)];

            ReceiveBuffer = new byte[ReceiveBufferSize];
            ReceivedCount = EmbeddedData.ReadInt32(120);
            FrameComplete = EmbeddedData.ReadInt32(124) != 0;
            inPayload = EmbeddedData.ReadInt32(128) != 0;

            if (null != Stream)
            {
                try
                {
                    do{
                        stopReading = (byte)EmbeddedData.ReadInt32(132) != 0;

                        end = Stream.Read(receivedData, EmbeddedData.ReadInt32(136), EmbeddedData.ReadInt32(140));
                        // Read returns 0 only when the remote side has closed the connection. That
                        // picks the state that ends reading.
                        if (end == 0)
                        {
                            dataReadState = (ReadState)EmbeddedData.ReadInt32(144);
                        }
                        else
                        {
                            dataReadState = (ReadState)EmbeddedData.ReadInt32(148);
                            // Only the byte at one fixed index is tested against the markers, and
                            // only outside a payload. The EndByte test comes second, so it wins
                            // when both bytes match.
                            if (receivedData[EmbeddedData.ReadInt32(152)] == StartByte && StartByte != 0 && !inPayload)
                            {
                                dataReadState = (ReadState)EmbeddedData.ReadInt32(156);
                            }
                            if (receivedData[EmbeddedData.ReadInt32(160)] == EndByte && EndByte != 0 && !inPayload)
                            {
                                dataReadState = (ReadState)EmbeddedData.ReadInt32(164);
                            }
                        }

                        //the state machine...
                        do
                        {
                            // Each pass of the inner loop clears keepProcessing. A state sets it
                            // again when it hands off to another state within the same chunk.
                            keepProcessing = (byte)EmbeddedData.ReadInt32(168) != 0;
                            switch(dataReadState)
                            {
                                // Replaces ReceiveBuffer with a new array. An earlier frame handed
                                // to BytesReceived was a copy, so it is not affected.
                                case ReadState.Idle:
                                    ReceiveBuffer = new byte[ReceiveBufferSize];
                                    ReceivedCount = EmbeddedData.ReadInt32(200);
                                    payloadIndex = EmbeddedData.ReadInt32(204);
                                    headerFound = (byte)EmbeddedData.ReadInt32(208) != 0;
                                    break;
                                case ReadState.Body:
                                    headerFound = (byte)EmbeddedData.ReadInt32(212) != 0;
                                    keepProcessing = (byte)EmbeddedData.ReadInt32(216) != 0;
                                    // Picks the next state by whether HeaderLength is above a
                                    // threshold, and runs it at once.
                                    dataReadState = (ReadState)(HeaderLength > EmbeddedData.ReadInt32(220) ? EmbeddedData.ReadInt32(228) : EmbeddedData.ReadInt32(224));
                                    break;
                                case ReadState.Payload:
                                    int previousIndex = payloadIndex;
                                    payloadIndex = previousIndex + EmbeddedData.ReadInt32(232);
                                    // The index as it was before the increment is what gets
                                    // compared with HeaderLength. That decides whether the machine
                                    // stays in header handling or leaves the payload.
                                    if (previousIndex < HeaderLength)
                                    {
                                        inPayload = EmbeddedData.ReadInt32(236) != 0;
                                        dataReadState = (ReadState)EmbeddedData.ReadInt32(240);
                                    }
                                    else
                                    {
                                        inPayload = EmbeddedData.ReadInt32(244) != 0;
                                        keepProcessing = (byte)EmbeddedData.ReadInt32(248) != 0;
                                        dataReadState = (ReadState)EmbeddedData.ReadInt32(252);
                                    }
                                    break;
                                // Ends the read loop after delivering the frame. BytesReceived
                                // takes priority, and TextReceived is used only when no byte
                                // handler is attached.
                                case ReadState.Footer:
                                    FrameComplete = EmbeddedData.ReadInt32(256) != 0;
                                    stopReading = (byte)EmbeddedData.ReadInt32(260) != 0;
                                    if (BytesReceived != null)
                                    {
                                        // The copy is exactly ReceivedCount bytes long, so the
                                        // handler never sees the unused tail of ReceiveBuffer.
                                        byte[] tempMsg = new byte[ReceivedCount];
                                        Array.Copy(ReceiveBuffer, EmbeddedData.ReadInt32(264), tempMsg, EmbeddedData.ReadInt32(268), ReceivedCount);
                                        BytesReceived(this, tempMsg);
                                    }
                                    else if (TextReceived != null)
                                    {
                                        TextReceived(this, Encoding.Unicode.GetString(ReceiveBuffer, EmbeddedData.ReadInt32(272), ReceivedCount));
                                    }
                                    break;
                                case ReadState.Finish:
                                    // Client.Connected is read here without a null check. Closed
                                    // is raised only when the socket is connected and no shutdown
                                    // was requested.
                                    if (!Client.Connected)
                                    {
                                        InformClients((EventCode)EmbeddedData.ReadInt32(276));
                                    }
                                    else if (ShutdownRequested)
                                    {
                                        InformClients((EventCode)EmbeddedData.ReadInt32(280));
                                    }
                                    else
                                    {
                                        RaiseClosed();
                                    }
                                    stopReading = (byte)EmbeddedData.ReadInt32(284) != 0;
                                    break;
                                // ReadState.Header has no case of its own, so it and any unlisted
                                // value land here. This branch stores one byte from the chunk and
                                // advances ReceivedCount.
                                default:
                                    int index = ReceivedCount;
                                    ReceivedCount = index + EmbeddedData.ReadInt32(172);
                                    ReceiveBuffer[index] = receivedData[EmbeddedData.ReadInt32(176)];
                                    // The check runs after the store, so it fires once
                                    // ReceivedCount reaches ReceiveBufferSize. It then reports an
                                    // event code and stops reading.
                                    if (ReceivedCount >= ReceiveBufferSize)
                                    {
                                        InformClients((EventCode)EmbeddedData.ReadInt32(180));
                                        stopReading = (byte)EmbeddedData.ReadInt32(184) != 0;
                                    }
                                    // Leaves accumulation when a header was flagged, or when a
                                    // positive expectedLength has been matched exactly by
                                    // ReceivedCount.
                                    if (headerFound || (expectedLength > EmbeddedData.ReadInt32(188) && expectedLength == ReceivedCount))
                                    {
                                        keepProcessing = (byte)EmbeddedData.ReadInt32(192) != 0;
                                        dataReadState = (ReadState)EmbeddedData.ReadInt32(196);
                                    }
                                    break;
                            }
                        } while (keepProcessing);
                    }while (end > EmbeddedData.ReadInt32(288) && !stopReading);
                }catch(IOException err)
                {
                    // NullReferenceException from InformClients or RaiseClosed is not caught here
                    // and leaves ReadData.
                    WriteException(err);
                    
                }
                catch(ObjectDisposedException)
                {
                    InformClients((EventCode)EmbeddedData.ReadInt32(292));
                }
            }
            else
            {
                InformClients((EventCode)EmbeddedData.ReadInt32(296));
            }
        }
        /// <summary>
        /// If InnerException is not a SocketException, null is passed on and the general fallback
        /// code is reported.
        /// </summary>
        protected void WriteException(IOException inEx){
            WriteException(inEx.InnerException as SocketException);
        }

        /// <summary>
        /// Sorts ErrorCode into three groups: values at or below one threshold, one exact value,
        /// and values measured as an offset from a base. Unmatched codes fall through to the same
        /// fallback code used for null.
        /// </summary>
        protected void WriteException(SocketException inEx)
        {
            if (inEx == null)
            {
                InformClients((EventCode)EmbeddedData.ReadInt32(340));
                return;
            }
            int exVal = inEx.ErrorCode;
            if (exVal <= EmbeddedData.ReadInt32(300))
            {
                if (exVal == EmbeddedData.ReadInt32(304))
                {
                    InformClients((EventCode)EmbeddedData.ReadInt32(336));
                    return;
                }
                if (exVal == EmbeddedData.ReadInt32(308))
                {
                    // For this code the socket is disconnected without any event being raised.
                    Client.Client.Disconnect(EmbeddedData.ReadInt32(320) != 0);
                    return;
                }
                InformClients((EventCode)EmbeddedData.ReadInt32(340));
                return;
            }
            if (exVal == EmbeddedData.ReadInt32(312))
            {
                InformClients((EventCode)EmbeddedData.ReadInt32(324));
                return;
            }
            // An offset of 1 reports an event. An offset of 0 raises Closed first, so handlers run
            // before the socket is disconnected.
            int offset = exVal - EmbeddedData.ReadInt32(316);
            if (offset == 1)
            {
                InformClients((EventCode)EmbeddedData.ReadInt32(328));
                return;
            }
            if (offset == 0)
            {
                RaiseClosed();
                Client.Client.Disconnect(EmbeddedData.ReadInt32(332) != 0);
                return;
            }
            InformClients((EventCode)EmbeddedData.ReadInt32(340));
        }
        /// <summary>
        /// Delivers a code to ErrorOccurred. With no subscriber the code is not dropped: a
        /// NullReferenceException naming channelName and the code is thrown to the caller.
        /// </summary>
        protected void InformClients(EventCode writeMessage)
        {
            if ((int)writeMessage == EmbeddedData.ReadInt32(344))
            {
                WasReset = EmbeddedData.ReadInt32(348) != 0;
            }
            if(ErrorOccurred != null)
            {
                ErrorOccurred(this, writeMessage);
                return;
            }
            throw new NullReferenceException(String.Concat(EmbeddedStrings.ReadString(86), channelName, EmbeddedStrings.ReadString(103), writeMessage.ToString()));
        }
        /// <summary>
        /// Like InformClients, this throws NullReferenceException when nothing is subscribed to
        /// Closed.
        /// </summary>
        protected void RaiseClosed()
        {
            if(Closed != null)
            {
                Closed(this);
                return;
            }
            throw new NullReferenceException(String.Concat(EmbeddedStrings.ReadString(86), channelName, EmbeddedStrings.ReadString(122)));
        }
        /// <summary>
        /// The state values are cast from EmbeddedData integers in ReadData. Header has no case in
        /// the switch, so it is handled by the byte-accumulating default branch.
        /// </summary>
        private enum ReadState{
            Idle = 0,
            Header = 1,
            Body = 2,
            Payload = 3,
            Footer = 4,
            Finish = 5,
        }
    }
}
