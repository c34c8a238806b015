using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Globalization;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Cryptography;

namespace App.Testing
{
/// <summary>
/// Decodes an embedded resource whose header flags select DES decryption, deflate, both or neither.
/// The two static buffers are shared by all calls.
/// </summary>
internal sealed class ResourceDecoder
{
	static ResourceDecoder()
	{
		DecryptBuffer = null;
		InflateBuffer = null;
		DecryptCapacity = int.MaxValue;
		InflateCapacity = int.MinValue;
		DecryptBuffer = new MemoryStream(0);
		InflateBuffer = new MemoryStream(0);
		SyncRoot = new object();
	}

	public ResourceDecoder()
	{
	}

	/// <summary>
	/// Returns the text before the first comma of the full name, or the whole name if it has no
	/// comma.
	/// </summary>
	private static string GetAssemblyShortName(Assembly a)
	{
		string result = a.FullName;
		int separator = result.IndexOf(',');
		if (separator >= 0)
		{
			result = result.Substring(0, separator);
		}
		return result;
	}

	/// <summary>
	/// Parses the 16 hex digits after the token label into 8 bytes, most significant first. For
	/// example, "0123456789abcdef" gives 01 23 45 67 89 ab cd ef on little-endian machines. Returns
	/// null for a missing or "null" token and for any parse failure.
	/// </summary>
	private static byte[] GetPublicKeyToken(Assembly a)
	{
		try
		{
			string fullName = a.FullName;
			int position = fullName.IndexOf("PublicKeyToken=");
			if (position < 0)
			{
				position = fullName.IndexOf("publickeytoken=");
			}
			if (position < 0)
			{
				return null;
			}
			position += 15;
			if (fullName[position] == 'n' || fullName[position] == 'N')
			{
				return null;
			}
			string tokenText = fullName.Substring(position, 16);
			long token = long.Parse(tokenText, NumberStyles.HexNumber);
			byte[] bytes = BitConverter.GetBytes(token);
			Array.Reverse(bytes);
			return bytes;
		}
		catch
		{
		}
		return null;
	}

	/// <summary>
	/// The lock serializes use of the shared static buffers.
	/// </summary>
	internal static byte[] ReadEncodedResource(Stream inStream)
	{
		object syncRoot = SyncRoot;
		lock (syncRoot)
		{
			return DecodeResource(97L, inStream);
		}
	}

	/// <summary>
	/// When HostProtectionException is thrown, decoding is repeated without the lock.
	/// </summary>
	internal static byte[] ReadEncodedResourceSafe(long encryptionKey, Stream inStream)
	{
		try
		{
			return ReadEncodedResource(inStream);
		}
		catch (HostProtectionException)
		{
		}
		return DecodeResource(97L, inStream);
	}

	/// <summary>
	/// The header is three ignored bytes, then one flag byte stored inverted. Stored 0xF5 inverts
	/// to 0xFF0A, so both bit 2 (DES) and bit 8 (deflate) are set.
	/// </summary>
	internal static byte[] DecodeResource(long encryptionKey, Stream inStream)
	{
		Stream stream = inStream;
		MemoryStream resultStream = null;
		for (int i = 1; i < 4; i++)
		{
			inStream.ReadByte();
		}
		ushort flags = (ushort)inStream.ReadByte();
		flags = (ushort)~flags;
		if ((flags & 2) != 0)
		{
			DESCryptoServiceProvider des = new DESCryptoServiceProvider();
			byte[] iv = new byte[8];
			inStream.Read(iv, 0, 8);
			des.IV = iv;
			byte[] key = new byte[8];
			inStream.Read(key, 0, 8);
			bool keyIsEmpty = true;
			foreach (byte b in key)
			{
				if (b != 0)
				{
					keyIsEmpty = false;
					break;
				}
			}
			// A key of all zero bytes is replaced by the assembly's public key token. If there is
			// no token, the key is null and the Key assignment throws.
			if (keyIsEmpty)
			{
				key = GetPublicKeyToken(Assembly.GetExecutingAssembly());
			}
			des.Key = key;
			if (DecryptBuffer == null)
			{
				if (DecryptCapacity == int.MaxValue)
				{
					DecryptBuffer.Capacity = (int)inStream.Length;
				}
				else
				{
					DecryptBuffer.Capacity = DecryptCapacity;
				}
			}
			DecryptBuffer.Position = 0L;
			ICryptoTransform transform = des.CreateDecryptor();
			int inputBlockSize = transform.InputBlockSize;
			byte[] outputBlock = new byte[transform.OutputBlockSize];
			byte[] inputBlock = new byte[transform.InputBlockSize];
			int position = (int)inStream.Position;
			// The loop leaves the last block, at most one block of bytes, for TransformFinalBlock,
			// which removes padding. With 24 bytes left and 8-byte blocks, two blocks pass through
			// the loop and the last 8 are finalized.
			while (position + inputBlockSize < inStream.Length)
			{
				inStream.Read(inputBlock, 0, inputBlockSize);
				int written = transform.TransformBlock(inputBlock, 0, inputBlockSize, outputBlock, 0);
				DecryptBuffer.Write(outputBlock, 0, written);
				position += inputBlockSize;
			}
			inStream.Read(inputBlock, 0, (int)(inStream.Length - position));
			byte[] finalBlock = transform.TransformFinalBlock(inputBlock, 0, (int)(inStream.Length - position));
			DecryptBuffer.Write(finalBlock, 0, finalBlock.Length);
			stream = DecryptBuffer;
			stream.Position = 0L;
			resultStream = DecryptBuffer;
		}
		if ((flags & 8) != 0)
		{
			if (InflateBuffer == null)
			{
				if (InflateCapacity == int.MinValue)
				{
					InflateBuffer.Capacity = (int)stream.Length * 2;
				}
				else
				{
					InflateBuffer.Capacity = InflateCapacity;
				}
			}
			InflateBuffer.Position = 0L;
			// Inflates the decrypted buffer when DES ran, otherwise inStream directly.
			DeflateStream deflateStream = new DeflateStream(stream, CompressionMode.Decompress);
			int bufferSize = 1000;
			byte[] buffer = new byte[bufferSize];
			int count;
			do
			{
				count = deflateStream.Read(buffer, 0, bufferSize);
				if (count > 0)
				{
					InflateBuffer.Write(buffer, 0, count);
				}
			}
			while (count >= bufferSize);
			resultStream = InflateBuffer;
		}
		if (resultStream != null)
		{
			return resultStream.ToArray();
		}
		// With neither flag set, returns the raw bytes that follow the header.
		byte[] remaining = new byte[inStream.Length - inStream.Position];
		inStream.Read(remaining, 0, remaining.Length);
		return remaining;
	}

	private static readonly object SyncRoot;

	private static readonly int DecryptCapacity;

	private static readonly int InflateCapacity;

	private static readonly MemoryStream DecryptBuffer;

	private static readonly MemoryStream InflateBuffer;

	private static readonly byte Sentinel;
}
}
