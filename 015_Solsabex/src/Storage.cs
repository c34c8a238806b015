// Card storage base classes: the terminal's memory image of a card, the sessions bound to it and the card controller.
namespace App.Storage {
	using System.Collections.Generic;

	// How a file or a card port is opened.
	public enum OpenMode {
		Read = 0,
		Write = 1,
		ReadWrite = 2,
	}

	// An object that occupies bytes.
	public interface ICostSource {
		uint RunCost { get; }
	}

	// A file held in the file folders of a card.
	public interface IRunnableJob : ICostSource {
		string Name { get; }
		byte[] Data { get; set; }
		bool IsValid { get; }
		bool IsCounted { get; }
	}

	// Settings of a storage.
	public sealed class StorageSettings {
		private bool simulating;
		// Gets, sets simulation mode, in which no data is written into the physical card.
		public bool IsSimulating { get { return simulating; } set { simulating = value; } }
	}

	// Base of the catalogues that describe the files of a card.
	public abstract class CatalogBase {
		protected CatalogBase() { }
	}

	// A session bound to a card port.
	public abstract class StoredItem {
		private string portName;
		private OpenMode mode;
		protected StoredItem(string portName, OpenMode mode) {
			this.portName = portName;
			this.mode = mode;
		}
		public string PortName { get { return portName; } }
		public OpenMode Mode { get { return mode; } }
		// Releases the port.
		public virtual void Close() { }
	}

	// A session that reads and writes the memory image of a card.
	public abstract class WritableSession : StoredItem {
		private byte[] image;
		protected WritableSession(string portName, OpenMode mode) : base(portName, mode) { }
		// Gets, sets the memory image exchanged with the card.
		public byte[] Image { get { return image; } set { image = value; } }
		public abstract bool IsBound { get; }
		public abstract bool IsSupplied { get; }
		public abstract bool IsNative { get; }
		public abstract bool HasPressureSensor { get; }
		// Gets, sets the details of the flash file held by the card.
		public abstract string Details { get; set; }
		// Reads the card's memory into the image.
		public abstract bool ReadCard();
		// Writes the image into the card's memory.
		public abstract bool WriteCard();
		// Clears the Torvomex-supplied attribute of the card.
		public abstract void ClearSupplied();
	}

	// A session with an HTest card on a test-bench COM port.
	public sealed class FileItem : WritableSession {
		private HTestCard card;
		public FileItem(string portName, OpenMode mode) : base(portName, mode) {
			card = HTestCard.Find(portName);
		}
		public override bool IsBound { get { return card != null; } }
		public override bool IsSupplied { get { return card != null && card.Supplied; } }
		public override bool IsNative { get { return card != null && card.Native; } }
		public override bool HasPressureSensor { get { return card != null && card.PressureSensor; } }
		public override string Details {
			get { return card == null ? string.Empty : card.Details; }
			set { if (card != null) { card.Details = value; } }
		}
		public override bool ReadCard() {
			if (card == null || base.Mode == OpenMode.Write) {
				return false;
			}
			base.Image = card.Read();
			return true;
		}
		public override bool WriteCard() {
			if (card == null || base.Mode == OpenMode.Read || base.Image == null || base.Image.Length > card.Size) {
				return false;
			}
			card.Write(base.Image);
			return true;
		}
		public override void ClearSupplied() {
			if (card != null) {
				card.Supplied = false;
			}
		}
		public override void Close() {
			card = null;
		}
	}

	// HTest card controller: binds a card through a session, reads its dump and stores memory into it.
	public sealed class DeviceSession {
		private int memory;
		private WritableSession session;
		private bool dumpRead;
		private bool simulated;
		private string details = string.Empty;
		private string fault = string.Empty;

		public DeviceSession(int memory) {
			this.memory = memory;
		}

		public bool IsDumpRead { get { return dumpRead; } }
		public bool IsSupplied { get { return session != null && session.IsSupplied; } }
		public bool IsNative { get { return session != null && session.IsNative; } }
		public bool IsSimulated { get { return simulated; } set { simulated = value; } }
		// Gets the fault of the last operation.
		public string Fault { get { return fault; } }
		// Blanks the fault code string when set.
		public bool ClearFault { set { if (value) { fault = string.Empty; } } }
		// Gets the details of the flash file held by the bound card.
		public string Details { get { return details; } }

		// Binds the card and reads its dump; true if the card answered.
		public bool Open(StoredItem item, string name) {
			session = item as WritableSession;
			dumpRead = false;
			if (session == null || !session.IsBound) {
				fault = "No card on the port.";
				return false;
			}
			details = session.Details;
			dumpRead = session.ReadCard() && session.Image.Length == memory;
			return true;
		}

		// Stores the session's memory image into the bound card and checks it by reading it back where the session may read; a simulation writes nothing.
		public bool Save(StoredItem item, string name) {
			session = item as WritableSession;
			if (session == null || !session.IsBound || session.Image == null) {
				fault = "No card on the port.";
				return false;
			}
			if (simulated) {
				return true;
			}
			byte[] image = session.Image;
			if (!session.WriteCard() || session.Mode != OpenMode.Write && !session.ReadCard()) {
				fault = "The card did not take the memory.";
				return false;
			}
			return System.Linq.Enumerable.SequenceEqual(image, session.Image);
		}

		public bool DetectPressureSensor() {
			return session != null && session.HasPressureSensor;
		}

		// Saves the file details into the card, with a memory image of the size given.
		public void StoreName(int size) {
			if (session != null) {
				session.Details = details;
				if (session.Image == null || session.Image.Length != size) {
					byte[] image = new byte[size];
					if (session.Image != null) {
						System.Array.Copy(session.Image, image, System.Math.Min(size, session.Image.Length));
					}
					session.Image = image;
				}
			}
		}
	}

	// A file of the card: a region of the memory image.
	internal sealed class CardFile : IRunnableJob {
		private string name;
		private byte[] data;
		private bool valid;
		public CardFile(string name, byte[] data, bool valid) {
			this.name = name;
			this.data = data;
			this.valid = valid;
		}
		public string Name { get { return name; } }
		public byte[] Data { get { return data; } set { data = value; } }
		public bool IsValid { get { return valid; } }
		// A file counts when it holds any data.
		public bool IsCounted { get { return data.Length > 0; } }
		public uint RunCost { get { return (uint)data.Length; } }
	}

	// The terminal's copy of a card: a memory image laid out as the catalogue's files, one after another.
	public abstract class StorageBase {
		private string portName;
		private CatalogBase catalog;
		private StoredItem session;
		private StorageSettings settings = new StorageSettings();
		private byte[] memory = new byte[0];
		private List<IRunnableJob> items = new List<IRunnableJob>();

		protected StorageBase(string portName, CatalogBase catalog) {
			this.portName = portName;
			this.catalog = catalog;
		}

		// Creates the session to be bound to the card on a port.
		protected abstract StoredItem CreateEntry(string portName);

		// Gets the session bound to the card, creating it when none is bound.
		public StoredItem Session {
			get {
				if (session == null) {
					session = CreateEntry(portName);
				}
				return session;
			}
		}

		public StorageSettings Settings { get { return settings; } }

		// Gets the memory image held by the terminal.
		public byte[] Memory { get { return memory; } }

		public int ItemCount { get { return items.Count; } }

		// Gets a file by its one-based position.
		public object GetItem(int position) {
			return items[position - 1];
		}

		// Gets a file by its name, or null.
		public IRunnableJob FindItem(string name) {
			return items.Find(item => item.Name == name);
		}

		// Loads the memory image read from the card into the terminal.
		public virtual bool Open() {
			WritableSession card = Session as WritableSession;
			if (card == null || card.Image == null) {
				return false;
			}
			memory = (byte[])card.Image.Clone();
			Split();
			return true;
		}

		// Puts the terminal's files into the memory image for the card.
		public virtual bool Save() {
			WritableSession card = Session as WritableSession;
			if (card == null || !card.IsBound) {
				return false;
			}
			Join();
			card.Image = (byte[])memory.Clone();
			return true;
		}

		// Takes the memory image of a file and puts it into the memory image for the card.
		public virtual bool SaveAs(string fileName) {
			if (!System.IO.File.Exists(fileName)) {
				return false;
			}
			memory = System.IO.File.ReadAllBytes(fileName);
			Split();
			return Save();
		}

		// Unbinds the session from the card.
		public void Unbind() {
			if (session != null) {
				session.Close();
			}
			session = null;
		}

		// Cuts the memory image into the catalogue's files.
		private void Split() {
			items = new List<IRunnableJob>();
			PropertyCatalog files = catalog as PropertyCatalog;
			if (files == null) {
				return;
			}
			int offset = 0;
			foreach (string name in files.GetNames()) {
				int size = (int)System.Math.Min(files.GetSize(name), (uint)System.Math.Max(0, memory.Length - offset));
				byte[] data = new byte[size];
				System.Array.Copy(memory, offset, data, 0, size);
				items.Add(new CardFile(name, data, files.GetFlag(name)));
				offset += size;
			}
		}

		// Lays the files into the memory image, one after another, keeping its size.
		private void Join() {
			int offset = 0;
			foreach (IRunnableJob item in items) {
				int size = System.Math.Min(item.Data.Length, memory.Length - offset);
				System.Array.Copy(item.Data, 0, memory, offset, size);
				offset += size;
			}
		}
	}

	// The record of the card file details borrowed by the terminal.
	public sealed class ActivityLog {
		private static readonly ActivityLog current = new ActivityLog();
		private string details = string.Empty;
		private bool designated;
		private ActivityLog() { }
		public static ActivityLog Current { get { return current; } }
		// Gets the recorded file details.
		public string Details { get { return details; } }
		// Gets whether recorded details give the file a memory.
		public bool HasMemory { get { return details.Length > 0; } }
		// Gets whether file details were recorded for this card.
		public bool IsDesignated { get { return designated; } }
		public void Record(string details) {
			this.details = details ?? string.Empty;
			designated = true;
		}
	}
}
