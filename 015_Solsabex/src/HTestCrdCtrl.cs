// Methods of this module.
namespace App.Storage {
	// Card storage that loads and stores card data through a device session.
	public class ResourceFile : StorageBase {
		/// <summary>
		/// Set by the constructor and replaced only by SaveAs, and only after the card store has
		/// succeeded.
		/// </summary>
		private string name;
		/// <summary>
		/// Open and LoadFile replace this instance, so IsSupplied, IsNative and HasPressureSensor
		/// always read whichever session was built last.
		/// </summary>
		private DeviceSession controller;
		/// <summary>
		/// Nonzero when the constructor finishes, but LoadFile overwrites it on every call, and
		/// each later DeviceSession is built with that value.
		/// </summary>
		private int memory;
		/// <summary>
		/// Null until the first Open, Save, SaveAs or LoadFile, which blank it to an empty string.
		/// LastError therefore tells "never run" (null) apart from "ran without a fault" (empty).
		/// </summary>
		private string faultCode;

		//
		// Constructor.
		public ResourceFile(string portName, PropertyCatalog catalog, int memorySize) : base(portName, (CatalogBase)catalog) {
			// Check the port name.
			if (string.IsNullOrEmpty(portName)) {
				// The base constructor has already received portName and catalog by the time these
				// checks run.
				throw new System.ArgumentException(ResourceStrings.GetString(1055));
			}
			// Check the structures.
			if (catalog == null) {
				throw new System.ArgumentNullException(ResourceStrings.GetString(1266));
			}
			// Other initial parameters.
			if (memorySize == 0) {
				// Only zero is rejected; a negative size passes.
				throw new System.ArgumentOutOfRangeException(ResourceStrings.GetString(22));
			}
			// Save the port name (must be after the check because the name is used in exceptions).
			name = portName;
			// Save the virtual memory.
			memory = memorySize;
			// Create HTest card controller object for communication and diagnosis.
			controller = new DeviceSession(memory);
		}

		//
		// Read-only properties.

		/// <summary>Gets the fault code from the last failed load or store operation.</summary>
		/// <value>The fault code originated from the last failed load or store operation or null if there was no error.</value>
		[System.ComponentModel.Description("Gets the fault code from the last failed load or store operation.")]
		public string LastError {
			get {
				// Return the fault code.
				return faultCode;
			}
		}

		/// <summary>Gets an indication whether the file is a Torvomex-supplied one.</summary>
		/// <value>True if the original flash or HTest card OS contained file was Torvomex-supplied, otherwise false.</value>
		[System.ComponentModel.Description("Gets an indication whether the file is a Torvomex-supplied one.")]
		public bool IsSupplied {
			// Indicate whether the file is a Torvomex-supplied one or not.
			get { return controller.IsSupplied; }
		}

		/// <summary>Gets an indication whether the file is native to the test-bench or not.</summary>
		/// <value>True if the file is native to the test-bench, otherwise false.</value>
		[System.ComponentModel.Description("Gets an indication whether the file is native to the test-bench or not.")]
		public bool IsNative {
			// Indicate whether the file is native to the test-bench or not.
			get { return controller.IsNative; }
		}

		//
		// Methods.

		/// <summary>Creates a card controller object for the communication and diagnosis aspects.</summary>
		/// <param name="portName">The name of the test-bench COM port to which a card is to be bound.</param>
		/// <returns>A card controller object to be bound to the card for card load and store operations.</returns>
		protected override StoredItem CreateEntry(string portName) {
			// Check the port name.
			if (string.IsNullOrEmpty(portName)) {
				throw new System.ArgumentException(ResourceStrings.GetString(1055));
			}
			// Create a WI card controller object for the communication and diagnosis aspects.
			return new FileItem(portName, (OpenMode)EmbeddedData.ReadInt32(700));
		}

		/// <summary>Loads data from the card into the terminal.</summary>
		/// <returns>True on success, otherwise false.</returns>
		public override bool Open() {
			// Initialise the function result.
			bool result = EmbeddedData.ReadInt32(704) != 0;
			// Blank the fault code string.
			faultCode = string.Empty;
			// Create HTest card controller object for communication and diagnosis.
			controller = new DeviceSession(memory);
			// Instruct terminal to bind the card, using the controller object.
			if (controller.Open(base.Session, "")) {
				// Instruct terminal to load data from the card into a memory.
				if (base.Open()) {
					// Instruct card controller object to read dump file into memory.
					result = controller.IsDumpRead;
				} else {
					// Set the code string.
					faultCode = ResourceStrings.GetString(1106);
				}
			} else {
				// Set the code string.
				faultCode = ResourceStrings.GetString(1137);
			}
			// Unbind card controller object from the terminal.
			if (!result) {
				// Stop the card from controlling the test-bench.
				base.Unbind();
			}
			// Return the result.
			return result;
		}

		/// <summary>Stores data from a memory into the card.</summary>
		/// <returns>True on success, otherwise false.</returns>
		public override bool Save() {
			// Initialise the function result.
			bool result = EmbeddedData.ReadInt32(708) != 0;
			// Blank the fault code string.
			faultCode = string.Empty;
			// This is refreshed from the settings on every call before any store step runs, so the
			// current simulation mode applies, not the one in force when the session was created.
			controller.IsSimulated = base.Settings.IsSimulating;
			// Instruct terminal to bind the card, using the controller object.
			if (base.Save()) {
				// Instruct terminal to store data from the memory into the card.
				if (controller.Save(base.Session, "")) {
					// Clear attribute to push card containing a Torvomex-supplied flash file onto unsupplied list.
					((WritableSession)base.Session).ClearSupplied();
					// Set the function result.
					result = EmbeddedData.ReadInt32(712) != 0;
				} else {
					// Set the code string.
					faultCode = ResourceStrings.GetString(1137);
				}
			} else {
				// Set the code string.
				faultCode = ResourceStrings.GetString(1184);
			}
			// Return the result.
			return result;
		}

		/// <summary>Stores data from a file into the card.</summary>
		/// <param name="fileName">The fully qualified name of the file whose memory image is to be stored into the physical card.</param>
		/// <returns>True on success, otherwise false.</returns>
		public override bool SaveAs(string fileName) {
			// Check the file name.
			if (string.IsNullOrEmpty(fileName)) {
				throw new System.ArgumentException(ResourceStrings.GetString(1221));
			}
			// Initialise the function result.
			bool result = EmbeddedData.ReadInt32(716) != 0;
			// Blank the fault code string.
			faultCode = string.Empty;
			// This is refreshed on every call for the same reason as in Save.
			controller.IsSimulated = base.Settings.IsSimulating;
			// Instruct terminal to bind the card, using the controller object.
			if (base.SaveAs(fileName)) {
				// Instruct terminal to store data from a file into the card.
				if (controller.Save(base.Session, "")) {
					// Clear attribute to push card containing a Torvomex-supplied flash file onto unsupplied list.
					((WritableSession)base.Session).ClearSupplied();
					// Save the file name.
					name = fileName;
					// Set the function result.
					result = EmbeddedData.ReadInt32(720) != 0;
				} else {
					// Set the code string.
					faultCode = ResourceStrings.GetString(1137);
				}
			} else {
				// Set the code string.
				faultCode = ResourceStrings.GetString(1184);
			}
			// Return the result.
			return result;
		}

		/// <summary>Gets an indication whether a pressure sensor is fitted to the card or not.</summary>
		/// <value>True if a pressure sensor is fitted to the card, otherwise false.</value>
		public bool HasPressureSensor { get { return controller.DetectPressureSensor(); } } // Expose function via property.

		/// <summary>Determines whether any file held in the file folders exceeds the size limit.</summary>
		/// <returns>True if a file exceeds the size limit, otherwise false.</returns>
		public bool AnyItemExceeds() {
			// Initialise the function result.
			bool result = EmbeddedData.ReadInt32(724) != 0;
			// Enumerate all the files held in the file folders.
			int index = EmbeddedData.ReadInt32(728);
			// The step read below must be nonzero for this loop to end. The loop stops at the
			// first item over the limit, so later items are never examined.
			while (index < base.ItemCount) {
				// Check whether the file's size exceeds the limit.
				if ((base.GetItem(index + EmbeddedData.ReadInt32(732)) as IRunnableJob).RunCost > (uint)EmbeddedData.ReadInt32(736)) {
					result = EmbeddedData.ReadInt32(740) != 0;
					break;
				}
				index += EmbeddedData.ReadInt32(744);
			}
			// Return the result.
			return result;
		}

		/// <summary>Gets the total number of bytes consumed by all the files held in the file folders.</summary>
		public uint SumItemSizes() {
			// Initialise the byte count.
			uint total = (uint)EmbeddedData.ReadInt32(748);
			// Enumerate all the files held in the file folders.
			int index = EmbeddedData.ReadInt32(752);
			while (index < base.ItemCount) {
				// Every item in range must implement IRunnableJob. The as cast yields null
				// otherwise, and the member access then throws NullReferenceException.
				IRunnableJob item = base.GetItem(index + EmbeddedData.ReadInt32(756)) as IRunnableJob;
				// Check whether the file is a valid one.
				if (item.IsValid) {
					// Check whether the file counts towards the total.
					if (item.IsCounted) {
						// Accumulate the file size.
						total += item.RunCost;
					}
				}
				index += EmbeddedData.ReadInt32(760);
			}
			// The total is a uint summed in the default unchecked context, so it wraps past
			// uint.MaxValue. For example, 4294967295 + 2 gives 1.
			return total;										// Return byte count.
		}

		/// <summary>Determines whether the named file's memory is available or not.</summary>
		/// <param name="fileName">The fully qualified name of a file. On return contains null if the file is located inside a Zip archive.</param>
		/// <returns>True if the file's memory image is available, otherwise false.</returns>
		public bool LoadFile(ref string fileName) {
			bool result = EmbeddedData.ReadInt32(764) != 0;
			// Blank the fault code string.
			faultCode = string.Empty;
			// Check the file name ignoring zipped ones.
			if (fileName != string.Empty) {
				// Load the card's contents.
				if (base.Open()) {
					// Create HTest card controller object for communication and diagnosis.
					controller = new DeviceSession(memory);
					// Blank the fault code string of the card controller object.
					controller.ClearFault = EmbeddedData.ReadInt32(768) != 0;
					// Instruct terminal to bind the card, using the controller object.
					if (!controller.Open(base.Session, "")) {
						// Check whether the dump file has been read.
						if (!controller.IsDumpRead) {
							// Check whether the file is a Torvomex-supplied one.
							if (!controller.IsSupplied) {
								// Refence card's contents or, if no memory, use then prime pending definition.
								ActivityLog log = ActivityLog.Current;
								// If is simulating...
								if (base.Settings.IsSimulating) {
									// Save the defined file details into the copy of the card, once borrwed.
									log.Record(controller.Details);
									// Save the file name minus its folder and zip file name.
									controller.StoreName(memory);
									// If the file is for this card...
									result = Save();
								}
								// Else if file has already got a memory or is designated to this card but has no memory...
								// ... then use it as is without accessing the card for any data.
								// A fundamental assumption is that basic parameters such as LCD size and file paths are unchanged between runs.
								else if (log.HasMemory || log.IsDesignated && controller.Details == log.Details) {
									// Save the file name minus its folder and zip file name.
									controller.StoreName(memory);
									// If the file is for this card...
									result = Save();
								}
								// Else the file is assumed to be for another card.
								else {
									// Set the function result.
									result = EmbeddedData.ReadInt32(772) != 0;
								}
							} else {
								// Set the function result.
								result = EmbeddedData.ReadInt32(776) != 0;
							}
						} else {
							// Set the function result.
							result = EmbeddedData.ReadInt32(780) != 0;
						}
					} else {
						// Set the function result.
						result = EmbeddedData.ReadInt32(784) != 0;
						// Refence card's contents.
						if (base.Settings.IsSimulating) {
							// This is reached only when the card bound and simulation is on.
							ActivityLog current = ActivityLog.Current;
							// Save the defined file details into the copy of the card, once borrwed.
							current.Record(controller.Details);
						}
					}
				}
			}
			// Say what the card's contens must be once contents has been read or a null file name.
			memory = EmbeddedData.ReadInt32(788);
			// This runs on every path, including an empty file name where base.Open was never
			// called. A fresh session with the new memory size is always left behind, and the
			// session is always unbound.
			controller = new DeviceSession(memory);
			// Unbind card controller object from the terminal.
			base.Unbind();
			// Return result.
			return result;
		}
	}


	//
	// Catalogue of file types, comments, validity flags and sizes by file name.
	public sealed class PropertyCatalog : CatalogBase {
		private System.Collections.Generic.Dictionary<string, System.Type> types = new System.Collections.Generic.Dictionary<string, System.Type>();
		private System.Collections.Generic.Dictionary<string, string> comments = new System.Collections.Generic.Dictionary<string, string>();
		private System.Collections.Generic.Dictionary<string, bool> flags = new System.Collections.Generic.Dictionary<string, bool>();
		private System.Collections.Generic.Dictionary<string, uint> sizes = new System.Collections.Generic.Dictionary<string, uint>();
		/// <summary>
		/// Each Register call appends here, so registering one name twice lists it twice in
		/// GetNames, while the dictionaries keep only the last values.
		/// </summary>
		private System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();

		//
		// Constructor to build default HTest mapping files background.
		public PropertyCatalog() : base() { } // Pass settings to base.

		//
		// This function creates a new file object and sets its properties appropriately.
		public void Register<TEntry>(string fileName, string comment, uint size, bool valid) where TEntry : ICostSource {
			// Check the given file name.
			if (string.IsNullOrEmpty(fileName)) {
				throw new System.ArgumentException(ResourceStrings.GetString(1281));
			}
			// Check the given comment.
			if (comment == null) {
				// A null comment is stored as empty, so GetValue never returns null for a
				// registered name.
				comment = string.Empty;
			}
			// Get file type.
			System.Type type = typeof(TEntry);
			// Check the given file type
			if (type.IsAbstract || type.IsInterface) {
				// Only concrete types are stored; the constraint alone would still admit an
				// abstract class or an interface.
				throw new System.ArgumentException(string.Concat(ResourceStrings.GetString(1330), fileName, ResourceStrings.GetString(1377), type.FullName));
			}
			// Create/update file type for the given file name.
			types[fileName] = type;
			// Create/update file comment for the given file name.
			comments[fileName] = comment;
			// Add file name to list of ... unless already present.
			names.Add(fileName);
			// Create/update file validity for the given file name.
			flags[fileName] = valid;
			// Create/update file size for the given file name.
			sizes[fileName] = size;
		}

		//
		// This function returns an array of all the recorded file names.
		public string[] GetNames() {
			// This returns a copy; changing the array does not alter the catalogue.
			return names.ToArray();
		}

		//
		// This function returns a stored accompanying progress comment on behalf of the named file.
		public string GetValue(string fileName) {
			// Check the given file name.
			if (string.IsNullOrEmpty(fileName)) {
				throw new System.ArgumentException(ResourceStrings.GetString(1281));
			}
			// Get the given file comment.
			string comment = string.Empty;
			// TryGetValue overwrites the initial value, so on a miss the exception is the only
			// outcome.
			if (!comments.TryGetValue(fileName, out comment)) {
				throw new System.Collections.Generic.KeyNotFoundException(string.Concat(ResourceStrings.GetString(1459), fileName));
			}
			// Return it.
			return comment;
		}

		//
		// This function returns a stored accompanying validity flag on behalf of the named file.
		public bool GetFlag(string fileName) {
			// Check the given file name.
			if (string.IsNullOrEmpty(fileName)) {
				throw new System.ArgumentException(ResourceStrings.GetString(1281));
			}
			// Get the given file validity.
			bool valid = EmbeddedData.ReadInt32(796) != 0;
			// If a builder, always return true for building.
			if (HostEnvironment.Instance.IsBuilder) {
				// A builder host skips the lookup, so an unregistered name does not throw there.
				valid = EmbeddedData.ReadInt32(800) != 0;
			}
			// Else it's not a builder...
			else {
				// Check whether the file validity is defined.
				if (!flags.TryGetValue(fileName, out valid)) {
					// Set an exception.
					throw new System.Collections.Generic.KeyNotFoundException(string.Concat(ResourceStrings.GetString(1459), fileName));
				}
			}
			// Return it.
			return valid;
		}

		//
		// This function returns its initial size of the data of the named file.
		public uint GetSize(string fileName) {
			// Check the given file name.
			if (string.IsNullOrEmpty(fileName)) {
				// As in GetFlag, a builder host returns the embedded default without consulting
				// the sizes map.
				throw new System.ArgumentException(ResourceStrings.GetString(1281));
			}
			// Get the given file size as length of responding HTest card flash.
			uint size = (uint)EmbeddedData.ReadInt32(804);
			// If a builder, return always zero for file deletion.
			if (HostEnvironment.Instance.IsBuilder) {
			}
			// Else...
			else {
				// Check whether the file size is defined.
				if (!sizes.TryGetValue(fileName, out size)) {
					// Set an exception.
					throw new System.Collections.Generic.KeyNotFoundException(string.Concat(ResourceStrings.GetString(1459), fileName));
				}
			}
			// Return it.
			return size;
		}

		//
		// This function sets the accompanying size on behalf of the named file.
		public void SetSize(string fileName, uint size) {
			// Check the given file name.
			if (string.IsNullOrEmpty(fileName)) {
				// A name that was never registered is silently ignored; SetSize never adds an
				// entry.
				throw new System.ArgumentException(ResourceStrings.GetString(1281));
			}
			// Check whether the file size is defined.
			if (sizes.ContainsKey(fileName)) {
				// Set the file size.
				sizes[fileName] = size;
			}
		}


	}


	// Provides constant access to embedded data on behalf of this module.
	internal sealed class EmbeddedData {
		internal static readonly byte[] Payload;
		internal readonly int PayloadLength;
		/// <summary>
		/// This runs once per type, before the first access to ReadInt32 or any other member.
		/// </summary>
		static EmbeddedData() { // Initialise resources when loading class.
			if (Payload == null) {
				string resourceName = "SFRlc3RDcmRDdHJsJQ==";
				byte[] bytes = System.Convert.FromBase64String(resourceName);
				resourceName = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
				System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
				Payload = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, stream);
			}
		}
		/// <summary>
		/// The offset is a byte offset into Payload, not an index of ints. BitConverter uses the
		/// machine byte order and throws if fewer than 4 bytes remain after offset.
		/// </summary>
		internal static int ReadInt32(int offset) { return System.BitConverter.ToInt32(Payload, offset); }
		internal static long ReadInt64(int offset) { return System.BitConverter.ToInt64(Payload, offset); }
		internal static float ReadSingle(int offset) { return System.BitConverter.ToSingle(Payload, offset); }
		internal static double ReadDouble(int offset) { return System.BitConverter.ToDouble(Payload, offset); }
		/// <summary>
		/// This is the same length-prefix format as ResourceStrings.GetString. A clear top bit
		/// means a 1-byte length, bits 10 mean 2 bytes, and bits 11 mean 4 bytes, all big-endian.
		/// </summary>
		internal static void ReadBlock(System.Array target, int offset) {
			int length = 0;
			// Interpret the length.
			if ((Payload[offset] & 0x80) == 0) {
				// Enter length that is less than 128.
				length = Payload[offset];
				offset++;
			} else if ((Payload[offset] & 0x40) == 0) {
				// Enter length that is more than 128 but less than 16384.
				length = (Payload[offset] & ~0x80) << 8;
				// For example, the bytes 0x81 0x20 give (0x01 << 8) | 0x20 = 288, and the data
				// starts two bytes on.
				length |= Payload[offset + 1];
				offset += 2;
			} else {
				// Enter length that is more than 16384 but less than 536870912.
				length = (Payload[offset] & ~0xc0) << 24;
				length |= Payload[offset + 1] << 16;
				length |= Payload[offset + 2] << 8;
				length |= Payload[offset + 3];
				offset += 4;
			}
			// If there is no data quit.
			if (length < 1) {
				// A zero length leaves target untouched.
				return;
			}
			// The length counts bytes, not elements. Target must be an array of primitives holding
			// at least that many bytes, or BlockCopy throws ArgumentException.
			System.Buffer.BlockCopy(Payload, offset, target, 0, length);
		}
	}
	// Provides constant access to embedded data on behalf of this module.
	internal sealed class ResourceStrings {
		internal static readonly byte[] Payload;
		static ResourceStrings() { // Initialise resources when loading class.
			if (Payload == null) {
				string resourceName = "SFRlc3RDcmRDdHJsJA==";
				byte[] bytes = System.Convert.FromBase64String(resourceName);
				resourceName = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
				System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
				Payload = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, stream);
			}
		}
		// One time load default strings.
		internal static string GetString(int offset) {
			// The length is a byte count of UTF-16 text, so a length of 10 yields 5 characters.
			int length = 0;
			// Interpret the length.
			if ((Payload[offset] & 0x80) == 0) {
				// Enter length that is less than 128.
				length = Payload[offset];
				offset++;
			} else if ((Payload[offset] & 0x40) == 0) {
				// Enter length that is more than 128 but less than 16384.
				length = (Payload[offset] & ~0x80) << 8;
				length |= Payload[offset + 1];
				offset += 2;
			} else {
				// Enter length that is more than 16384 but less than 536870912.
				length = (Payload[offset] & ~0xc0) << 24;
				length |= Payload[offset + 1] << 16;
				length |= Payload[offset + 2] << 8;
				length |= Payload[offset + 3];
				offset += 4;
			}
			// If there is no data quit.
			if (length < 1) {
				// A zero-length entry maps to the empty string.
				return string.Empty;
			}
			// Extract Unicode bytes and return interned string.
			string text = System.Text.Encoding.Unicode.GetString(Payload, offset, length);
			// Interning makes repeated calls with the same offset return the same string instance.
			return string.Intern(text);
		}
	}
}
