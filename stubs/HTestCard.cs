// Stand-in for the HTest card plugged into a test-bench COM port (the hardware that FileItem talks to): it keeps
// the card's flash memory, the details of its flash file and its attributes, so that what is written reads back.
namespace App.Storage {
	using System.Collections.Generic;

	internal sealed class HTestCard {
		private static readonly Dictionary<string, HTestCard> bench = new Dictionary<string, HTestCard>();
		private byte[] memory;
		private string details = string.Empty;
		private bool supplied;
		private bool native;
		private bool pressureSensor;

		private HTestCard(int size, bool supplied, bool native, bool pressureSensor) {
			memory = new byte[size];
			this.supplied = supplied;
			this.native = native;
			this.pressureSensor = pressureSensor;
		}

		// Plugs a blank card of a memory size into a port.
		public static HTestCard Insert(string portName, int size, bool supplied, bool native, bool pressureSensor) {
			HTestCard card = new HTestCard(size, supplied, native, pressureSensor);
			lock (bench) {
				bench[portName] = card;
			}
			return card;
		}

		// Takes the card out of a port.
		public static void Remove(string portName) {
			lock (bench) {
				bench.Remove(portName);
			}
		}

		// Gets the card in a port, or null.
		public static HTestCard Find(string portName) {
			lock (bench) {
				HTestCard card;
				return bench.TryGetValue(portName, out card) ? card : null;
			}
		}

		public int Size { get { return memory.Length; } }
		public bool Supplied { get { return supplied; } set { supplied = value; } }
		public bool Native { get { return native; } }
		public bool PressureSensor { get { return pressureSensor; } }
		public string Details { get { return details; } set { details = value ?? string.Empty; } }

		public byte[] Read() {
			return (byte[])memory.Clone();
		}

		public void Write(byte[] image) {
			System.Array.Copy(image, memory, image.Length);
		}
	}
}
