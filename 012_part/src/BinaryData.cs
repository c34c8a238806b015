using System;
using System.IO;
using System.Text;

namespace App.Files {
	/// <summary>
	/// Reads the values of a binary data file: the BinaryReader types and DateTime.
	/// </summary>
	public sealed class BinaryDataReader : BinaryReader
	{
		public BinaryDataReader(Stream stream) : base(stream, Encoding.UTF8)
		{
		}

		public DateTime ReadDateTime()
		{
			return DateTime.FromBinary(ReadInt64());
		}
	}

	/// <summary>
	/// Writes the values of a binary data file: the BinaryWriter types and DateTime.
	/// </summary>
	public sealed class BinaryDataWriter : BinaryWriter
	{
		public BinaryDataWriter(Stream stream) : base(stream, Encoding.UTF8)
		{
		}

		public void Write(DateTime value)
		{
			Write(value.ToBinary());
		}
	}
}
