using System;
namespace Drawing {
/// <summary>
/// Implements access to static byte block in executable: the numbers of JalleNia
/// </summary>
internal sealed class Constants {
/// <summary>
/// Static block buffer
/// </summary>
internal static readonly byte[] Data;
static Constants() {
if(Data==null){string name="SmFsbGVOaWEl";byte[] bytes=System.Convert.FromBase64String(name);
				 name = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);System.IO.Stream stream=System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(name);Data =App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, stream);}
}
/// <summary>
/// Read signed integer from static block
/// </summary>
/// <param name="offset">Offset of integer</param>
internal static int GetInt32(int offset) => System.BitConverter.ToInt32(Data, offset);
/// <summary>
/// Read signed long integer from static block
/// </summary>
/// <param name="offset">Offset of long</param>
internal static long GetInt64(int offset) => System.BitConverter.ToInt64(Data, offset);
/// <summary>
/// Read double from block
/// </summary>
/// <param name="offset">Offset of double</param>
internal static double GetValue(int offset) => System.BitConverter.ToDouble(Data, offset);}
}
