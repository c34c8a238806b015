using System;
namespace Drawing {
/// <summary>
/// Implements access to static byte block in executable: the strings of JalleNia
/// </summary>
internal sealed class Strings {
	/// <summary>
/// Static block buffer
/// </summary>
internal static readonly byte[] Data;
static Strings() {
	if(Data==null){string name="SmFsbGVOaWEk";byte[] bytes=System.Convert.FromBase64String(name);
				 name = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);System.IO.Stream stream=System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(name);Data =App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, stream);}
}
/// <summary>
/// Read string from packed, static byte 
/// </summary>
/// <param name="offset">String within block</param>
/// <returns>String value within static block</returns>
internal static string Get(int offset) {
	int length =0;
	if((Data[offset]&128)==0) {length=Data[offset];offset++;}
	else
		if((Data[offset]&64)==0) {
			length=((Data[offset]&~128)<<8)|Data[offset+1];offset+=2;}
		else {length=((Data[offset]&~192)<<24)|(Data[offset+1]<<16)|(Data[offset+2]<<8)|(Data[offset+3]);offset+=4;}
	if(length<1) return string.Empty;//Length read above, if zero, nothing to do
	string text = System.Text.Encoding.Unicode.GetString(Data, offset, length);
	return string.Intern(text);}}}
