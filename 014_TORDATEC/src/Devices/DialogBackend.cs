using System;
using System.IO;
using System.Net.Sockets;
using App.Interop;

namespace App
{
	/// <summary>
	/// The link to the unit handler (the device connection wizard) and to the injection-pulse library (DialogHost).
	/// It has the shape of 011's ChannelBase: TryExecute = Connect, Close = Disconnect, ErrorOccurred/Stopped =
	/// ErrorOccurred/Closed, TextReceived = TextReceived; the implementations below run on 011's channels.
	/// </summary>
	public interface IDialogBackend
	{
		/// <summary>How the tested unit is named on screen.</summary>
		enum NameDisplayMode { Name, Code, NameAndCode }

		sealed class StateEventArgs : EventArgs
		{
			public StateEventArgs(ChannelBase.EventCode code) { Code = code; }
			public ChannelBase.EventCode Code { get; }
		}

		delegate void TextHandler(object sender, string text);

		event EventHandler<StateEventArgs> ErrorOccurred;
		event DialogNotifier.StoppedHandler Stopped;
		event TextHandler TextReceived;

		bool TryExecute(long address, string settings);
		bool IsAvailable(ulong address);
		void Close();
		bool Load(long index, string address);
		void Dismiss();
	}

	/// <summary>The notifications of the handler and of the library.</summary>
	public interface DialogNotifier
	{
		delegate void NameDisplayModeHandler(object sender, IDialogBackend.NameDisplayMode e);
		delegate void TitleModeHandler(object sender);
		delegate void StoppedHandler(object sender);

		event NameDisplayModeHandler NameDisplayModeChanged;
		event TitleModeHandler TitleModeChanged;
		event EventHandler<IDialogBackend.StateEventArgs> ErrorOccurred;
		event StoppedHandler Stopped;
	}

	/// <summary>The library asks for a sample to be picked (with the result it had).</summary>
	public interface DialogEvents
	{
		enum DialogAction { Passed, Failed, NotTested, NotProduced, Doubtful }

		sealed class DialogEventArgs : EventArgs
		{
			public DialogEventArgs(int sampleNumber, DialogAction action, string message)
			{
				SampleNumber = sampleNumber;
				Action = action;
				Message = message;
			}
			public int SampleNumber { get; }
			public DialogAction Action { get; }
			public string Message { get; }
		}

		event EventHandler<DialogEventArgs> SelectionRequested;
	}

	/// <summary>The handler on the network (011's SessionChannel: "local port.link mode.address offset"), and the library server.</summary>
	public class DialogBackendImpl : IDialogBackend
	{
		protected readonly ChannelBase channel;
		TcpClient library;

		public event EventHandler<IDialogBackend.StateEventArgs> ErrorOccurred;
		public event DialogNotifier.StoppedHandler Stopped;
		public event IDialogBackend.TextHandler TextReceived;

		public DialogBackendImpl() : this(new SessionChannel()) { }

		protected DialogBackendImpl(ChannelBase channel)
		{
			this.channel = channel;
			channel.ErrorOccurred += (s, code) => ErrorOccurred?.Invoke(this, new IDialogBackend.StateEventArgs(code));
			channel.Closed += s => Stopped?.Invoke(this);
			channel.TextReceived += (s, text) => TextReceived?.Invoke(this, text);
		}

		/// <summary>Connects to the handler; once connected its alarm lines arrive as TextReceived.</summary>
		public bool TryExecute(long address, string settings)
		{
			if (!channel.Connect(address, settings))
				return false;
			UnitHandler.Detach(OnHandlerLine);
			UnitHandler.Attach(OnHandlerLine);
			return true;
		}
		public virtual bool IsAvailable(ulong address) => ((SessionChannel)channel).HasPendingEntry((uint)address);
		public void Close() { UnitHandler.Detach(OnHandlerLine); channel.Disconnect(); }
		void OnHandlerLine(string line) => TextReceived?.Invoke(this, line);

		/// <summary>Opens the library on the library server at address:port (the settings DialogState.Load reads); its lines arrive as TextReceived.</summary>
		public bool Load(long index, string address)
		{
			Dismiss();
			library = new TcpClient(address, (int)index);
			StreamWriter writer = new StreamWriter(library.GetStream()) { AutoFlush = true, NewLine = "\n" };
			StreamReader reader = new StreamReader(library.GetStream());
			writer.WriteLine("LOAD");
			string answer = reader.ReadLine();
			if (answer == null || !answer.StartsWith("OK"))
			{
				Dismiss();
				return false;
			}
			System.Threading.ThreadPool.QueueUserWorkItem(_ =>
			{
				try
				{
					for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
						TextReceived?.Invoke(this, line);
				}
				catch (IOException) { }
				catch (ObjectDisposedException) { }
			});
			return true;
		}

		public void Dismiss()
		{
			if (library != null)
				library.Close();
			library = null;
		}
	}

	/// <summary>The handler on a serial port (011's SerialTransport: "baud rate,data bits,parity,...").</summary>
	public sealed class AlternateDialogBackend : DialogBackendImpl
	{
		public AlternateDialogBackend() : base(new SerialTransport()) { }

		/// <summary>A serial handler is used when the port the setting names exists.</summary>
		public override bool IsAvailable(ulong address) => Array.IndexOf(System.IO.Ports.SerialPort.GetPortNames(), "COM" + address) >= 0;
	}

	/// <summary>The unit handler behind the wizard: its alarms ("ALARM code kind description") and its state.</summary>
	public class DeviceController : DialogNotifier
	{
		public enum AlarmKind { Up, Laser, Out, DAS_Path, FoupDrive, IndexerPos, VacuumInit, AlignSample }

		public sealed class AlarmEventArgs : EventArgs
		{
			public AlarmEventArgs(int code, AlarmKind kind, string description)
			{
				Code = code;
				Kind = kind;
				Description = description;
			}
			public int Code { get; }
			public AlarmKind Kind { get; }
			public string Description { get; }
		}

		protected readonly IDialogBackend backend;

		public event EventHandler<AlarmEventArgs> AlarmRaised;
		public event DialogNotifier.NameDisplayModeHandler NameDisplayModeChanged;
		public event DialogNotifier.TitleModeHandler TitleModeChanged;
		public event EventHandler<IDialogBackend.StateEventArgs> ErrorOccurred;
		public event DialogNotifier.StoppedHandler Stopped;

		public DeviceController(IDialogBackend backend)
		{
			this.backend = backend;
			backend.ErrorOccurred += (s, e) => ErrorOccurred?.Invoke(this, e);
			backend.Stopped += s => Stopped?.Invoke(this);
			backend.TextReceived += (s, text) => Receive(text);
		}

		void Receive(string text)
		{
			string[] parts = text.Split(new[] { ' ' }, 4);
			if (parts.Length < 3 || parts[0] != "ALARM" || !int.TryParse(parts[1], out int code) || !Enum.TryParse(parts[2], out AlarmKind kind))
				return;
			AlarmRaised?.Invoke(this, new AlarmEventArgs(code, kind, parts.Length > 3 ? parts[3] : string.Empty));
		}
	}

	/// <summary>The handler on the serial port.</summary>
	public sealed class AlternateDeviceController : DeviceController
	{
		public AlternateDeviceController(IDialogBackend backend) : base(backend) { }
	}
}
