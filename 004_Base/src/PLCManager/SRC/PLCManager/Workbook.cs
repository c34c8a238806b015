using System;
using System.Text;
using App;
namespace App {
	public sealed partial class Workbook : ConnectionBase {

		private static byte isReady;

		private static byte isServer;

		private static byte useChecksum;

		private static byte isEncrypted;

		private static byte isClosing;

		private static int headerLength;

		private static int sequenceNumber;

		private static string hostName;

		private static string password;

		private static byte retryEnabled;

		private static byte keepAliveEnabled;

		private static byte isCompressed;

		private static byte isPaused;

		private static byte isAuthenticated;

		private static byte isVerified;

		private static byte isLogging;

		private static byte isBusy;

		private static int timeoutMs;

		private byte[] payloadBuffer;

		public override event ConnectionBase.ConnectedHandler Connected;

		public override event ConnectionBase.DisconnectedHandler Disconnected;

		public override event ConnectionBase.StateChangedHandler StateChanged;

		public override event ConnectionBase.MessageReceivedHandler MessageReceived;

		public override event ConnectionBase.ProgressHandler Progress;

		public override event ConnectionBase.TimeoutHandler TimeoutOccurred;

		private Workbook.HeaderReader headerReader;

		private Workbook.CounterChannel payloadWriter;

		private Workbook.ChecksumCalculator checksumCalculator;

		private Workbook.Chart frameParser;

		private Workbook.DataTable sequenceTracker;

		private Workbook.RetryPolicy retryPolicy;

		private Workbook.AckHandler ackHandler;

		private Workbook.KeepAliveTimer keepAliveTimer;

		private Workbook.CommandQueue commandQueue;

		private Workbook.Channel responseWaiter;

		private Workbook.EncryptionContext encryptionContext;

		private Workbook.Compressor compressor;

		private PageEvents transport;

		private int maxPacketSize;

		private WorkbookSource encoder;

		private SensorData decoder;

		public Workbook(PageEvents a) {
			maxPacketSize = Constants.GetInt(612);
			transport = a;
			transport.DataReceived += new PageEvents.TransportDataHandler(OnTransportData);
			transport.ErrorOccurred += new PageEvents.TransportErrorHandler(OnTransportError);
			transport.Speed = Constants.GetInt(616);
			transport.ReadTimeout = Constants.GetInt(620);
			transport.DataBits = (byte)Constants.GetInt(624);
			transport.Parity = (byte)Constants.GetInt(628);
			transport.StopBits = (byte)Constants.GetInt(632);
			transport.FlowControl = (byte)Constants.GetInt(636);
			transport.Mode = Constants.GetInt(640);
			headerReader = new Workbook.HeaderReader(this);
			payloadWriter = new Workbook.CounterChannel(this);
			checksumCalculator = new Workbook.ChecksumCalculator(this);
			frameParser = new Workbook.Chart(this);
			sequenceTracker = new Workbook.DataTable(this);
			retryPolicy = new Workbook.RetryPolicy(this);
			ackHandler = new Workbook.AckHandler(this);
			keepAliveTimer = new Workbook.KeepAliveTimer(this);
			commandQueue = new Workbook.CommandQueue(this);
			responseWaiter = new Workbook.Channel(this);
			encryptionContext = new Workbook.EncryptionContext(this);
			compressor = new Workbook.Compressor(this);
		}

		public static int Mode {
			get {
				return Constants.GetInt(0);
			}
		}

		public string StationName {
			set {
				payloadBuffer = new byte[value.Length + Constants.GetInt(4)];
				payloadBuffer = Encoding.ASCII.GetBytes(string.Concat(TagMarker.Get(1), value));
			}
		}

		private bool VerifyChecksum(byte[] a) {
			int b = a.Length + Constants.GetInt(8) - Constants.GetInt(12);
			bool c = Constants.GetInt(16) != 0;
			if (b > Constants.GetInt(20)) {
				byte[] d = new byte[b];
				d[Constants.GetInt(24)] = (byte)Constants.GetInt(28);
				Array.Copy(a, Constants.GetInt(32), d, Constants.GetInt(36), b - Constants.GetInt(40));
				byte[] e = new byte[Constants.GetInt(44)];
				Array.Copy(a, a.Length - Constants.GetInt(48), e, Constants.GetInt(52), Constants.GetInt(56));
				ushort f = DecodeChecksum(e);
				c = ChecksumHelper.Verify(f, d, b);
			}
			return c;
		}

		private byte[] BuildFrame(int a, byte[] b) {
			byte[] c;
			ushort d;
			int e = Constants.GetInt(60) + (payloadBuffer != null ? payloadBuffer.Length : 0) + Constants.GetInt(64) + b.Length + Constants.GetInt(68) + Constants.GetInt(72) + Constants.GetInt(76);
			c = new byte[e];
			int f = Constants.GetInt(80);
			c[f] = (byte)Constants.GetInt(84);
			f += Constants.GetInt(88);
			Array.Copy(EncodeLengthPrefix((ushort)a), Constants.GetInt(92), c, f, Constants.GetInt(96));
			f += Constants.GetInt(100);
			if (payloadBuffer != null) {
				Array.Copy(payloadBuffer, Constants.GetInt(104), c, f, payloadBuffer.Length);
				f += payloadBuffer.Length;
			}
			c[f] = (byte)Constants.GetInt(108);
			f += Constants.GetInt(112);
			Array.Copy(b, Constants.GetInt(116), c, f, b.Length);
			f += b.Length;
			byte[] h = c;
			int i = f;
			f = i + Constants.GetInt(120);
			h[i] = (byte)Constants.GetInt(124);
			byte[] j = c;
			int k = f;
			f = k + Constants.GetInt(128);
			j[k] = (byte)Constants.GetInt(132);
			d = ChecksumHelper.Compute(c, f);
			Array.Copy(EncodeChecksum(d), Constants.GetInt(136), c, f, Constants.GetInt(140));
			return c;
		}

		private int ReadLength(byte[] a) {
			return DecodeLength(a);
		}

		private byte[] EncodeLengthPrefix(ushort a) {
			byte[] b = new byte[Constants.GetInt(144)];
			b[Constants.GetInt(148)] = (byte)(a / Constants.GetInt(152) + Constants.GetInt(156) & Constants.GetInt(160));
			b[Constants.GetInt(164)] = (byte)(a % Constants.GetInt(168) + Constants.GetInt(172) & Constants.GetInt(176));
			return b;
		}

		private ushort DecodeLength(byte[] a) {
			ushort b = (ushort)((long)(a[Constants.GetInt(180)] - Constants.GetInt(184)) * (long)Constants.GetInt(188) + (a[Constants.GetInt(192)] - Constants.GetInt(196)));
			return b;
		}

		private byte[] EncodeChecksum(ushort a) {
			byte[] b = new byte[Constants.GetInt(200)];
			b[Constants.GetInt(204)] = (byte)(a >> Constants.GetInt(208) & Constants.GetInt(212));
			b[Constants.GetInt(216)] = (byte)(a & Constants.GetInt(220));
			return b;
		}

		private ushort DecodeChecksum(byte[] a) {
			ushort b = (ushort)((a[Constants.GetInt(224)] << Constants.GetInt(228)) + a[Constants.GetInt(232)]);
			return b;
		}

		private byte[] ExtractPayload(byte[] a) {
			int b = Constants.GetInt(236);
			int c, d;
			byte[] e = null;
			payloadBuffer = null;
			c = a.Length - Constants.GetInt(240) - Constants.GetInt(244);
			for (int f = Constants.GetInt(248); f < c; f += Constants.GetInt(272)) {
				if (a[f] == Constants.GetInt(252)) {
					payloadBuffer = new byte[f - b + Constants.GetInt(256)];
					Array.Copy(a, b, payloadBuffer, Constants.GetInt(260), f - b + Constants.GetInt(264));
					b = f + Constants.GetInt(268);
					break;
				}
			}
			d = c - b;
			if (d > Constants.GetInt(276)) {
				e = new byte[d];
				Array.Copy(a, b, e, Constants.GetInt(280), d);
			}
			return e;
		}

		public Workbook.HeaderReader Headers {
			get {
				return headerReader;
			}
		}

		public Workbook.CounterChannel Counters {
			get {
				return payloadWriter;
			}
		}
	}
}
