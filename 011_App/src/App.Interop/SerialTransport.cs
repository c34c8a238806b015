/*
 * Wraps a System.IO.Ports.SerialPort as a ChannelBase transport. Connect parses a settings string
 * into baud rate, data bits and parity, then opens the port and hooks its data and error events.
 * Write sends optional prefix and suffix bytes around the payload, and first clears the shared
 * ReceiveBuffer, ReceivedCount, FrameComplete and frameEvent. OnDataReceived runs on the port's
 * event thread and feeds each incoming byte through a small state machine into ReceiveBuffer; when
 * a frame ends it raises the received events and sets frameEvent. Read pairs Write with
 * WaitForFrame, so a new Write must not start while a reply is awaited, because Write clears the
 * buffer the reply is written to.
 */
using System;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Threading;

namespace App.Interop
{
	public sealed class SerialTransport : ChannelBase
	{
		/// <summary>
		/// Created by Connect; Disconnect, Write and DiscardBuffered use it and expect Connect to
		/// have run first.
		/// </summary>
		private SerialPort port;

		private int baudRate;

		private Parity parity;

		private char paritySymbol;

		private int dataBits;

		/// <summary>
		/// Holds the two delimiters set in the constructor, which Connect uses to split its
		/// settings string.
		/// </summary>
		private string[] separators;

		/// <summary>
		/// Hands a completed frame across threads: Write resets it, OnDataReceived sets it when a
		/// frame ends, and WaitForFrame blocks on it.
		/// </summary>
		private ManualResetEvent frameEvent;

		private ConnectedHandler textReceived;

		private BytesReceivedHandler bytesReceived;

		private DataSentHandler textSent;

		private ProgressHandler bytesSent;

		/// <summary>
		/// Backs the Closed event; WaitForFrame invokes it on a timeout instead of throwing.
		/// </summary>
		private ClosedHandler timedOut;

		private ErrorHandler errorOccurred;

		/// <summary>
		/// This and headerCount are fields rather than locals, so their values persist from byte to
		/// byte and across separate DataReceived events while a frame arrives in pieces.
		/// </summary>
		private bool advancePending;

		private int headerCount;

		/// <summary>
		/// OnDataReceived chooses an entry state for each byte from whether it equals StartByte,
		/// EndByte or neither, then loops through transitions until its flag clears.
		/// </summary>
		private enum ReadState
		{
			Start = 0,
			Idle = 1,
			Header = 2,
			Length = 3,
			Data = 4,
			Invalid = 5
		}

		public SerialTransport()
		{
			// Defaults from embedded data; Connect overwrites baudRate and dataBits, but
			// paritySymbol is set only here.
			baudRate = EmbeddedData.ReadInt32(628);
			paritySymbol = (char)EmbeddedData.ReadInt32(632);
			dataBits = EmbeddedData.ReadInt32(636);
			string[] array = new string[EmbeddedData.ReadInt32(640)];
			array[EmbeddedData.ReadInt32(644)] = EmbeddedStrings.ReadString(461);
			array[EmbeddedData.ReadInt32(648)] = EmbeddedStrings.ReadString(464);
			separators = array;
			frameEvent = new ManualResetEvent(EmbeddedData.ReadInt32(652) != 0);
		}

		public override event ConnectedHandler TextReceived
		{
			// Synchronized locks the instance, so concurrent subscribers cannot lose each other's
			// delegates while the multicast delegate is rebuilt; the other accessors do the same.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				textReceived = (ConnectedHandler)Delegate.Combine(textReceived, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				textReceived = (ConnectedHandler)Delegate.Remove(textReceived, value);
			}
		}

		public override event BytesReceivedHandler BytesReceived
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				bytesReceived = (BytesReceivedHandler)Delegate.Combine(bytesReceived, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bytesReceived = (BytesReceivedHandler)Delegate.Remove(bytesReceived, value);
			}
		}

		public override event DataSentHandler TextSent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				textSent = (DataSentHandler)Delegate.Combine(textSent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				textSent = (DataSentHandler)Delegate.Remove(textSent, value);
			}
		}

		public override event ProgressHandler BytesSent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				bytesSent = (ProgressHandler)Delegate.Combine(bytesSent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bytesSent = (ProgressHandler)Delegate.Remove(bytesSent, value);
			}
		}

		public override event ClosedHandler Closed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				timedOut = (ClosedHandler)Delegate.Combine(timedOut, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				timedOut = (ClosedHandler)Delegate.Remove(timedOut, value);
			}
		}

		public override event ErrorHandler ErrorOccurred
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				errorOccurred = (ErrorHandler)Delegate.Combine(errorOccurred, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				errorOccurred = (ErrorHandler)Delegate.Remove(errorOccurred, value);
			}
		}

		public int BaudRate
		{
			get
			{
				return baudRate;
			}
		}

		public char ParitySymbol
		{
			get
			{
				return paritySymbol;
			}
		}

		public int DataBits
		{
			get
			{
				return dataBits;
			}
		}

		public override bool Connect(long address, string settings)
		{
			Address = address;
			// Fields are taken from fixed indices of the split result. Too few parts throws
			// IndexOutOfRangeException, and non-numeric baud or data bits makes int.Parse throw
			// FormatException.
			string[] array = settings.Split(separators, (StringSplitOptions)EmbeddedData.ReadInt32(380));
			baudRate = int.Parse(array[EmbeddedData.ReadInt32(384)]);
			dataBits = int.Parse(array[EmbeddedData.ReadInt32(388)]);
			// A fresh buffer and count mean a reconnect never sees bytes left from an earlier
			// session.
			ReceiveBuffer = new byte[ReceiveBufferSize];
			ReceivedCount = EmbeddedData.ReadInt32(392);
			string text = array[EmbeddedData.ReadInt32(396)];
			// A null or unrecognised parity text gets the same parity as the first match, because
			// both branches read the same embedded value.
			if (text == null || string.Equals(text, EmbeddedStrings.ReadString(165)))
			{
				parity = (Parity)EmbeddedData.ReadInt32(400);
			}
			else if (string.Equals(text, EmbeddedStrings.ReadString(168)))
			{
				parity = (Parity)EmbeddedData.ReadInt32(404);
			}
			else if (string.Equals(text, EmbeddedStrings.ReadString(171)))
			{
				parity = (Parity)EmbeddedData.ReadInt32(408);
			}
			else if (string.Equals(text, EmbeddedStrings.ReadString(174)))
			{
				parity = (Parity)EmbeddedData.ReadInt32(412);
			}
			else if (string.Equals(text, EmbeddedStrings.ReadString(177)))
			{
				parity = (Parity)EmbeddedData.ReadInt32(416);
			}
			else
			{
				parity = (Parity)EmbeddedData.ReadInt32(400);
			}
			// The port name is a fixed prefix followed by the address in decimal.
			PortName = string.Concat(EmbeddedStrings.ReadString(180), address.ToString());
			port = new SerialPort(PortName, baudRate, parity, dataBits);
			port.WriteTimeout = ResponseTimeout;
			port.ReadTimeout = ReadTimeout;
			port.Encoding = System.Text.Encoding.ASCII;
			port.NewLine = EndByte.ToString();
			// Handlers are attached before Open, so bytes that arrive as soon as the port opens
			// are still seen.
			port.DataReceived += new SerialDataReceivedEventHandler(OnDataReceived);
			port.ErrorReceived += new SerialErrorReceivedEventHandler(OnErrorReceived);
			port.Open();
			// SerialPort.Open throws on failure instead of returning false, so a failed open ends
			// as an exception, not as a false result.
			return port.IsOpen;
		}

		public override void Disconnect()
		{
			// A new delegate over the same target and method compares equal, so this removes the
			// handler that Connect attached.
			port.DataReceived -= new SerialDataReceivedEventHandler(OnDataReceived);
			port.ErrorReceived -= new SerialErrorReceivedEventHandler(OnErrorReceived);
			port.Close();
		}

		public override void Write(byte[] data, int count)
		{
			byte[] array = new byte[EmbeddedData.ReadInt32(420)];
			byte[] array2 = new byte[EmbeddedData.ReadInt32(424)];
			// Receive state and the event are cleared before anything is sent, so a reply that
			// arrives quickly is not wiped out and its Set is not undone.
			ReceiveBuffer = new byte[ReceiveBufferSize];
			ReceivedCount = EmbeddedData.ReadInt32(428);
			FrameComplete = (EmbeddedData.ReadInt32(432) != 0);
			bool b = frameEvent.Reset();
			array2[EmbeddedData.ReadInt32(436)] = PrefixByte;
			array[EmbeddedData.ReadInt32(440)] = SuffixByte;
			// A zero prefix or suffix byte means none is sent.
			if (PrefixByte != 0)
			{
				port.Write(array2, EmbeddedData.ReadInt32(444), array2.Length);
			}
			port.Write(data, EmbeddedData.ReadInt32(448), count);
			// These handlers run synchronously after the payload but before the suffix, and they
			// receive the whole data array whatever count is.
			if (bytesSent != null)
			{
				bytesSent(this, data);
			}
			if (textSent != null)
			{
				textSent(this, System.Text.Encoding.ASCII.GetString(data));
			}
			if (SuffixByte != 0)
			{
				port.Write(array, EmbeddedData.ReadInt32(452), array.Length);
			}
		}

		public override void Write(string text)
		{
			byte[] array = System.Text.Encoding.ASCII.GetBytes(text);
			// ASCII gives one byte per character, so text.Length matches the encoded array length.
			Write(array, text.Length);
		}

		public override void WaitForFrame()
		{
			// The wait result is unused; success depends only on FrameComplete. On a timeout with
			// Closed subscribers they are called and the method returns normally, otherwise a
			// TimeoutException naming the address is thrown.
			bool flag = frameEvent.WaitOne(ResponseTimeout);
			if (!FrameComplete)
			{
				if (timedOut != null)
				{
					timedOut(this);
					return;
				}
				throw new TimeoutException(string.Concat(EmbeddedStrings.ReadString(187), Address.ToString()));
			}
		}

		public override bool Read(byte[] data, int count, out byte[] response)
		{
			// Assigned first so the out parameter has a value when no frame completes.
			response = new byte[EmbeddedData.ReadInt32(456)];
			Write(data, count);
			WaitForFrame();
			if (FrameComplete)
			{
				// Copies only the first ReceivedCount bytes, leaving out the unused tail of the
				// buffer.
				response = new byte[ReceivedCount];
				for (int i = EmbeddedData.ReadInt32(460); i < ReceivedCount; i += EmbeddedData.ReadInt32(464))
				{
					response[i] = ReceiveBuffer[i];
				}
			}
			return FrameComplete;
		}

		public override bool Read(string text, out string response)
		{
			response = string.Empty;
			Write(text);
			WaitForFrame();
			if (FrameComplete)
			{
				response = System.Text.Encoding.ASCII.GetString(ReceiveBuffer, EmbeddedData.ReadInt32(468), ReceivedCount);
			}
			return FrameComplete;
		}

		public override void DiscardBuffered()
		{
			// Reads and discards single bytes until BytesToRead no longer exceeds the embedded
			// threshold.
			while (port.BytesToRead > EmbeddedData.ReadInt32(472))
			{
				int num = port.ReadByte();
			}
		}

		private void OnDataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			bool flag = (byte)EmbeddedData.ReadInt32(476) != 0;
			ReadState state = (ReadState)EmbeddedData.ReadInt32(480);
			SerialPort serialPort = (SerialPort)sender;
			// Stops when the buffer is full even if bytes remain; those bytes wait for the next
			// DataReceived event.
			while (ReceivedCount < ReceiveBufferSize && serialPort.BytesToRead > EmbeddedData.ReadInt32(588))
			{
				byte b = (byte)serialPort.ReadByte();
				if (b == StartByte)
				{
					state = (ReadState)EmbeddedData.ReadInt32(484);
				}
				else if (b == EndByte)
				{
					state = (ReadState)EmbeddedData.ReadInt32(488);
				}
				else
				{
					state = (ReadState)EmbeddedData.ReadInt32(492);
				}
				// A continue inside this do-while jumps to the while (flag) test, so the states
				// that continue skip the byte-storing step below the switch.
				do
				{
					flag = (byte)EmbeddedData.ReadInt32(496) != 0;
					switch (state)
					{
					case ReadState.Start:
						// A start byte throws away any partial frame and resets the header
						// counter.
						ReceiveBuffer = new byte[ReceiveBufferSize];
						ReceivedCount = EmbeddedData.ReadInt32(516);
						headerCount = EmbeddedData.ReadInt32(520);
						advancePending = (EmbeddedData.ReadInt32(524) != 0);
						continue;
					case ReadState.Header:
						advancePending = (EmbeddedData.ReadInt32(528) != 0);
						flag = (byte)EmbeddedData.ReadInt32(532) != 0;
						// The next state depends on whether HeaderLength is above an embedded
						// threshold.
						state = (ReadState)((HeaderLength > EmbeddedData.ReadInt32(536)) ? EmbeddedData.ReadInt32(544) : EmbeddedData.ReadInt32(540));
						continue;
					case ReadState.Length:
						// The count from before the increment is compared with HeaderLength, so
						// the bytes still counted as header stay in that branch.
						int previous = headerCount;
						headerCount = previous + EmbeddedData.ReadInt32(548);
						if (previous < HeaderLength)
						{
							state = (ReadState)EmbeddedData.ReadInt32(552);
							continue;
						}
						flag = (byte)EmbeddedData.ReadInt32(556) != 0;
						state = (ReadState)EmbeddedData.ReadInt32(560);
						continue;
					case ReadState.Data:
						// Handlers run on the serial event thread before frameEvent.Set, so a
						// caller blocked in Read wakes only after they return.
						FrameComplete = (EmbeddedData.ReadInt32(564) != 0);
						headerCount = EmbeddedData.ReadInt32(568);
						advancePending = (EmbeddedData.ReadInt32(572) != 0);
						if (bytesReceived != null)
						{
							// Subscribers get their own array of exactly ReceivedCount bytes, not
							// the shared buffer.
							byte[] array = new byte[ReceivedCount];
							Array.Copy(ReceiveBuffer, EmbeddedData.ReadInt32(576), array, EmbeddedData.ReadInt32(580), ReceivedCount);
							bytesReceived(this, array);
						}
						if (textReceived != null)
						{
							textReceived(this, System.Text.Encoding.ASCII.GetString(ReceiveBuffer, EmbeddedData.ReadInt32(584), ReceivedCount));
						}
						frameEvent.Set();
						continue;
					case ReadState.Invalid:
						throw new InvalidOperationException(EmbeddedStrings.ReadString(304));
					}
					// Only bytes whose state falls out of the switch are stored. Overflow goes to
					// ErrorOccurred, or without subscribers becomes an IOException naming the
					// count and port.
					if (ReceivedCount < ReceiveBufferSize)
					{
						byte[] obj = ReceiveBuffer;
						int num2 = ReceivedCount;
						ReceivedCount = num2 + EmbeddedData.ReadInt32(500);
						obj[num2] = b;
					}
					else if (errorOccurred != null)
					{
						errorOccurred(this, (EventCode)EmbeddedData.ReadInt32(504));
					}
					else
					{
						throw new System.IO.IOException(string.Concat(EmbeddedStrings.ReadString(254), ReceivedCount.ToString(), EmbeddedStrings.ReadString(287), PortName));
					}
					// A pending advance switches the state and can send the same byte through the
					// loop again.
					if (advancePending)
					{
						flag = (byte)EmbeddedData.ReadInt32(508) != 0;
						state = (ReadState)EmbeddedData.ReadInt32(512);
					}
				}
				while (flag);
			}
		}

		private void OnErrorReceived(object sender, SerialErrorReceivedEventArgs e)
		{
			EventCode code;
			SerialError error = e.EventType;
			// Error values offset by an embedded base fall into four consecutive cases; two more
			// are matched one at a time, and any other value gets the same code as case 2.
			switch ((int)error - EmbeddedData.ReadInt32(592))
			{
			case 0:
				code = (EventCode)EmbeddedData.ReadInt32(612);
				break;
			case 1:
				code = (EventCode)EmbeddedData.ReadInt32(608);
				break;
			case 2:
				code = (EventCode)EmbeddedData.ReadInt32(624);
				break;
			case 3:
				code = (EventCode)EmbeddedData.ReadInt32(616);
				break;
			default:
				if ((int)error == EmbeddedData.ReadInt32(596))
				{
					code = (EventCode)EmbeddedData.ReadInt32(604);
				}
				else if ((int)error == EmbeddedData.ReadInt32(600))
				{
					code = (EventCode)EmbeddedData.ReadInt32(620);
				}
				else
				{
					code = (EventCode)EmbeddedData.ReadInt32(624);
				}
				break;
			}
			// With no ErrorOccurred subscribers the error becomes an InvalidOperationException
			// that includes the SerialError name.
			if (errorOccurred == null)
			{
				throw new InvalidOperationException(string.Concat(EmbeddedStrings.ReadString(436), e.EventType.ToString()));
			}
			errorOccurred(this, code);
		}
	}
}
