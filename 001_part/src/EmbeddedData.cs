using System;
namespace App.Singletons {
/// <summary>
/// Implements access to static byte block in executable
/// </summary>
internal sealed class EmbeddedData {
internal readonly int BaseOffset;
/// <summary>
/// Static block buffer
/// </summary>
internal static readonly byte[] Data;
static EmbeddedData() {
// Loads the block once per type initialisation, from a manifest resource whose name is stored
// Base64 encoded.
if(Data==null){string name="SFBhcnRzQ3JkUGNrJQ==";byte[] bytes=System.Convert.FromBase64String(name);
				 name = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);System.IO.Stream stream=System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(name);Data =App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, stream);}
}
/// <summary>
/// Read signed integer from static block
/// </summary>
/// <param name="offset">Offset of integer</param>
/// <returns>Integer at given offset</returns>
internal static int ReadInt32(int offset) => System.BitConverter.ToInt32(Data, offset);
/// <summary>
/// Read signed long integer from static block
/// </summary>
/// <param name="offset">Offset of long</param>
/// <returns>Long at given offset</returns>
internal static long ReadInt64(int offset) => System.BitConverter.ToInt64(Data, offset);
/// <summary>
/// Read float from block
/// </summary>
/// <param name="offset">Offset of float</param>
internal static float ReadSingle(int offset) => System.BitConverter.ToSingle(Data, offset);
/// <summary>
/// Read double from block
/// </summary>
/// <param name="offset">Offset of double</param>
internal static double ReadDouble(int offset) => System.BitConverter.ToDouble(Data, offset);
/// <summary>
/// Copy a data block from the static block to the start of an array. The block is prefixed with a packed number giving its length.
/// </summary>
/// <param name="target">Array to copy the data block to</param>
/// <param name="offset">Offset of the length prefix within the static block</param>
internal static void CopyBlock(System.Array target, int offset) {
	int length = 0;
	// A prefix with the top bit clear is one byte holding 0 to 127.
	if((Data[offset]&128)==0) {
		length=Data[offset];offset++;
	}
	else
		if((Data[offset]&64)==0) {
			// Top bits 10 give a 14-bit length over two bytes, so 0x81 0x02 gives 258 and skips
			// two bytes.
			length=((Data[offset]&~128)<<8)|Data[offset+1];offset+=2;
		}
		else {
			// Top bits 11 give a 30-bit big-endian length over four bytes.
			length=((Data[offset]&~192)<<24)|(Data[offset+1]<<16)|(Data[offset+2]<<8)|(Data[offset+3]);offset+=4;}
	if(length<1) return;//length read above, if less than one, no data to copy
	// The length counts bytes, so target must be a primitive array holding at least that many.
	System.Buffer.BlockCopy(Data, offset, target, 0, length);}}
}
