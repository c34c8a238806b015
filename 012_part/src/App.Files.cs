/*
 * Reads and writes a binary file header that holds a format version, a signature joining a part
 * code and a category, the culture settings and the write time. It also supplies static helpers
 * that read strings, numbers and byte blocks from resource data embedded in the executing
 * assembly. FileHeader joins and splits its signature and culture strings with a separator that
 * EmbeddedStringReader returns for index 90, so that reader's data must load before a header can
 * be built, written or read. Both embedded readers and the assembly loader pass their manifest
 * resource through ResourceDecoder.ReadEncodedResourceSafe with the key 97 before using it.
 * EmbeddedAssemblyLoader registers its resolve handlers in its static constructor, and calling the
 * empty EnsureInitialized runs that constructor if it has not already run.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace App.Files {
	public sealed class FileHeader
	{
		/// <summary>
		/// Stored as a float, but FormatVersion exposes it multiplied by 100 and rounded by the
		/// "#0" format, so 1.25 reads back as "125" and this default reads back as "-110".
		/// </summary>
		private float version = -1.1F;
		/// <summary>
		/// ReadFrom replaces this initial value with the signature it reads, and WriteTo replaces
		/// it with one built by BuildSignature.
		/// </summary>
		private string signature = "__SJKSHRERRJZLRNEHHSEVJKRZKJOIJ";
		private string osCulture = null;
		private string fileCulture = null;
		private DateTime writtenAt = new DateTime();
		private string partCode = "";
		private string category = "";

		public FileHeader()
		{
			// Fills both culture strings so OsCulture and FileCulture are not null on a new
			// header.
			InitializeCultures();
		}

		/// <summary>
		/// Gets, sets the file structure version. US N.mm format expected.
		/// </summary>
		[Description("Gets, sets the file structure version. US N.mm format expected.")]
		public string FormatVersion
		{
			get
			{
				double value = (version * 100);
				return value.ToString("#0");
			}
			set
			{
				// Parsing with en-US means "1.05" is read with a dot as the decimal mark whatever
				// the current culture is. Single.Parse throws on null or non-numeric text.
				NumberFormatInfo format = NumberFormatInfo.GetInstance(new CultureInfo("en-US"));
				version = Single.Parse(value, NumberStyles.Float, format);
			}
		}

		/// <summary>
		/// Gets, sets the Torvomex part-code for the application which uses this file.
		/// </summary>
		[Description("Gets, sets the Torvomex part-code for the application which uses this file.")]
		public string PartCode
		{
			get
			{
				return partCode;
			}
			set
			{
				partCode = value;
			}
		}

		/// <summary>
		/// Gets, sets the category for this file, e.g. test-plan, configuration etc.
		/// </summary>
		[Description("Gets, sets the category for this file, e.g. test-plan, configuration etc.")]
		public string Category
		{
			get
			{
				return category;
			}
			set
			{
				category = value;
			}
		}

		/// <summary>
		/// Gets, the signature test, as a single piece.
		/// </summary>
		[Description("Gets, the signature test, as a single piece.")]
		public string Signature
		{
			get
			{
				return signature;
			}
		}

		/// <summary>
		/// Gets the culture code and language ID number of the OS when the file was written.
		/// </summary>
		[Description("Gets the culture code and language ID number of the OS when the file was written.")]
		public string OsCulture
		{
			get
			{
				return osCulture;
			}
		}

		/// <summary>
		/// Gets the culture code and language ID number active when the file was written.
		/// </summary>
		[Description("Gets the culture code and language ID number active when the file was written.")]
		public string FileCulture
		{
			get
			{
				return fileCulture;
			}
		}

		/// <summary>
		/// Gets the date and time the file was written.
		/// </summary>
		[Description("Gets the date and time the file was written.")]
		public DateTime WrittenAt
		{
			get
			{
				return writtenAt;
			}
		}

		/// <summary>
		/// Reads the fields in the same order that WriteTo writes them. The part code and category
		/// are not stored on their own; they are recovered from the signature, and the result of
		/// that parse is returned.
		/// </summary>
		public bool ReadFrom(BinaryDataReader reader)
		{
			version = reader.ReadSingle();
			signature = reader.ReadString();
			osCulture = reader.ReadString();
			fileCulture = reader.ReadString();
			writtenAt = reader.ReadDateTime();
			return ParseSignature();
		}

		/// <summary>
		/// The signature is rebuilt before the length check, so it changes even when the check
		/// fails. If the part code has fewer than 2 characters or the category fewer than 3,
		/// nothing is written and false is returned. Otherwise the cultures and timestamp are
		/// refreshed to the current values before writing.
		/// </summary>
		public bool WriteTo(BinaryDataWriter writer)
		{
			bool check = BuildSignature();
			if (check)
			{
				InitializeCultures();
				writtenAt = DateTime.Now;
				writer.Write(version);
				writer.Write(signature);
				writer.Write(osCulture);
				writer.Write(fileCulture);
				writer.Write(writtenAt);
			}
			return check;
		}

		/// <summary>
		/// Both comparisons are exact and case-sensitive, and a null argument matches only a null
		/// field.
		/// </summary>
		public bool Matches(string pn, string cat)
		{
			if (pn == partCode)
			{
				return cat == category;
			}
			return false;
		}

		/// <summary>
		/// Returns the whole text when it contains no '|'. For example, "a|b|c" gives "a".
		/// </summary>
		public static string FirstSegment(string text)
		{
			string s = text;
			char c = '|';
			string[] r = s.Split(new char[] { c });
			return r[0];
		}

		/// <summary>
		/// For example, "a|b|c" gives "b". Text without a '|' has only one piece, so indexing r[1]
		/// throws IndexOutOfRangeException.
		/// </summary>
		public static string SecondSegment(string text)
		{
			string s = text;
			char c = '|';
			string[] r = s.Split(new char[] { c });
			return r[1];
		}

		/// <summary>
		/// Empty pieces are dropped, so doubled separators collapse. The first piece becomes the
		/// part code, and the remaining pieces are joined back with the separator into the
		/// category. For example, pieces P, C1 and C2 give part code P and category C1, separator,
		/// C2, which lets a category containing the separator survive a write and read. With fewer
		/// than two pieces, both fields stay empty and false is returned.
		/// </summary>
		private bool ParseSignature()
		{
			string[] sep = new string[] { EmbeddedStringReader.ReadString(90) };
			string[] fields = signature.Split(sep, System.StringSplitOptions.RemoveEmptyEntries);

			partCode = "";
			category = "";

			if (fields.Length > 1)
			{
				partCode = fields[0];
			}
			if (fields.Length > 1)
			{
				category = fields[1];
			}
			if (fields.Length > 2)
			{
				for (int i = 2; i < fields.Length; i++)
				{
					category = string.Concat(category, EmbeddedStringReader.ReadString(90), fields[i]);
				}
			}
			if (fields.Length < 2)
			{
				return false;
			}
			return true;
		}

		private bool BuildSignature()
		{
			signature = string.Concat(partCode, EmbeddedStringReader.ReadString(90), category);
			if (partCode.Length > 1 && category.Length > 2)
			{
				return true;
			}
			return false;
		}

		public void InitializeCultures()
		{
			// Each culture string has the form culture name, separator, numeric LCID, which
			// SecondSegment-style splitting can take apart only if the separator is known.
			osCulture = string.Concat(CultureInfo.CurrentCulture.ToString(), EmbeddedStringReader.ReadString(90), (object) CultureInfo.CurrentCulture.LCID);
			fileCulture = string.Concat(CultureInfo.CurrentUICulture.ToString(), EmbeddedStringReader.ReadString(90), (object) CultureInfo.CurrentUICulture.LCID);
		}
	}

	internal sealed class EmbeddedAssemblyLoader
	{
		/// <summary>
		/// Loaded once in the static constructor by the decorated name that GetEmbeddedName
		/// returns.
		/// </summary>
		private static readonly Assembly embeddedAssembly;

		static EmbeddedAssemblyLoader()
		{
			string displayName;

			AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
			AppDomain.CurrentDomain.ReflectionOnlyAssemblyResolve += new ResolveEventHandler(OnReflectionOnlyAssemblyResolve);

			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			displayName = GetEmbeddedName(executingAssembly);
			embeddedAssembly = Assembly.Load(displayName);
		}

		internal static void EnsureInitialized()
		{
		}

		/// <summary>
		/// Only a request for the decorated name is served. In that case, the manifest resource of
		/// the same name is decoded and loaded for reflection only. Any other request returns null
		/// so that other handlers can try.
		/// </summary>
		private static Assembly OnReflectionOnlyAssemblyResolve(object sender, ResolveEventArgs args)
		{
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			string displayName = GetEmbeddedName(executingAssembly);

			if (args.Name == displayName)
			{
				Stream stream = executingAssembly.GetManifestResourceStream(displayName);
				Byte[] byteMainArr = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, stream);
				return Assembly.ReflectionOnlyLoad(byteMainArr);
			}
			return null;
		}

		/// <summary>
		/// Keeps the simple name before the first comma and appends '&amp;'. For example, "App,
		/// Version=..." becomes "App&amp;".
		/// </summary>
		private static string GetEmbeddedName(Assembly assembly)
		{
			string displayName = assembly.FullName;
			int commaIndex = displayName.IndexOf(',');
			if (commaIndex >= 0)
			{
				displayName = displayName.Substring(0, commaIndex);
			}
			return displayName + '&';
		}

		/// <summary>
		/// Returns the embedded assembly only when one of its manifest resource names equals the
		/// requested name exactly; otherwise it returns null.
		/// </summary>
		private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
		{
			if (embeddedAssembly != null)
			{
				foreach (String s in embeddedAssembly.GetManifestResourceNames())
				{
					if (s == args.Name)
					{
						return embeddedAssembly;
					}
				}
				return null;
			}
			return embeddedAssembly;
		}
	}

	internal sealed class EmbeddedDataReader
	{
		internal static readonly byte[] embeddedData;
		internal readonly int dataOffset;

		static EmbeddedDataReader()
		{
			if (embeddedData == null)
			{
				var rawData = Convert.FromBase64String("SEJpbkRhdFJ3JQ==");
				var name = Encoding.UTF8.GetString(rawData, 0, rawData.Length);
				var res = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
				embeddedData = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, res);
			}
		}

		/// <summary>
		/// BitConverter reads at a byte offset in the machine's byte order, and throws if fewer
		/// than the needed bytes remain.
		/// </summary>
		internal static int ReadInt32(int index)
		{
			return BitConverter.ToInt32(embeddedData, index);
		}
		internal static long ReadInt64(int index)
		{
			return BitConverter.ToInt64(embeddedData, index);
		}

		internal static float ReadSingle(int index)
		{
			return BitConverter.ToSingle(embeddedData, index);
		}

		internal static double ReadDouble(int index)
		{
			return BitConverter.ToDouble(embeddedData, index);
		}

		/// <summary>
		/// A length prefix precedes the data. If the top bit is clear, a single byte gives a length
		/// from 0 to 127. If the bits are 10, two bytes give a big-endian length of up to 14 bits.
		/// If they are 11, four bytes give a length of up to 30 bits. For example, 0x81 0x02 gives
		/// 258 bytes starting two bytes later. A length of zero leaves the target untouched;
		/// otherwise the target must be a primitive array large enough to hold the data.
		/// </summary>
		internal static void CopyBytes(Array a, int offset)
		{
			int size = 0;
			if ((embeddedData[offset] & 0x80) == 0)
			{
				size = embeddedData[offset];
				offset += 1;
			}
			else if ((embeddedData[offset] & 0x40) == 0)
			{
				size = (embeddedData[offset] & ~0x80) << 8;
				size |= embeddedData[offset + 1];
				offset += 2;
			}
			else
			{
				size = (embeddedData[offset] & ~0xc0) << 24;
				size |= embeddedData[offset + 1] << 16;
				size |= embeddedData[offset + 2] << 8;
				size |= embeddedData[offset + 3];
				offset += 4;
			}
			if (size < 1)
			{
				return;
			}
			Buffer.BlockCopy(embeddedData, offset, a, 0, size);
		}
	}

	internal sealed class EmbeddedStringReader
	{
		internal static readonly byte[] embeddedData;

		static EmbeddedStringReader()
		{
			if (embeddedData == null)
			{
				var rawData = Convert.FromBase64String("SEJpbkRhdFJ3JA==");
				var name = Encoding.UTF8.GetString(rawData, 0, rawData.Length);
				var res = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
				embeddedData = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, res);
			}
		}

		/// <summary>
		/// Uses the same length prefix as CopyBytes, but the length counts bytes that are decoded
		/// as UTF-16, so a prefix of 0x06 yields three characters. Interning means repeated reads
		/// return the same string instance.
		/// </summary>
		internal static string ReadString(int index)
		{
			int size = 0;

			if ((embeddedData[index] & 0x80) == 0)
			{
				size = embeddedData[index];
				index++;
			}
			else if ((embeddedData[index] & 0x40) == 0)
			{
				size = (embeddedData[index] & ~0x80) << 8;
				size |= embeddedData[index + 1];
				index += 2;
			}
			else
			{
				size = (embeddedData[index] & ~0xc0) << 24;
				size |= embeddedData[index + 1] << 16;
				size |= embeddedData[index + 2] << 8;
				size |= embeddedData[index + 3];
				index += 4;
			}

			if (size < 1)
			{
				return String.Empty;
			}
			string data = Encoding.Unicode.GetString(embeddedData, index, size);
			return String.Intern(data);
		}
	}
}
