using System;
namespace App {
/// <summary>
/// Implements access to static byte block in executable: the numbers of the program
/// </summary>
internal sealed class ConstantTable {
/// <summary>
/// Static block buffer
/// </summary>
internal static readonly byte[] Data;
static ConstantTable() {
if(Data==null){string name="VE9SREFURUMl";byte[] bytes=System.Convert.FromBase64String(name);
				 name = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);System.IO.Stream stream=System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(name);Data =App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, stream);}
}
/// <summary>
/// Read signed integer from static block
/// </summary>
/// <param name="offset">Offset of integer</param>
/// <returns>Integer at given offset</returns>
internal static int ValueLookup(int offset) => System.BitConverter.ToInt32(Data, offset);
/// <summary>
/// Read enumeration value (signed integer) from static block
/// </summary>
/// <param name="offset">Offset of integer</param>
internal static int EnumLookup(int offset) => System.BitConverter.ToInt32(Data, offset);
/// <summary>
/// Read double from block
/// </summary>
/// <param name="offset">Offset of double</param>
internal static double LabelLookup(int offset) => System.BitConverter.ToDouble(Data, offset);
/// <summary>
/// Read float from block
/// </summary>
/// <param name="offset">Offset of float</param>
internal static float FloatLookup(int offset) => System.BitConverter.ToSingle(Data, offset);
/// <summary>
/// Read float from block
/// </summary>
/// <param name="offset">Offset of float</param>
internal static float SingleLookup(int offset) => System.BitConverter.ToSingle(Data, offset);}
}
