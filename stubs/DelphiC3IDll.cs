// Stand-in for DELPHI_C3I_DLL.dll, the Delphi injector code library of the calculation step CalcEngine (ClassCode.cs),
// which Mono does not have. The vendor's C2I/C3I algorithm is not available: the stand-in writes a code of its own from
// the input's values, each value in steps of 0.01 as one of the 32 characters 0-9 A-V (G stands for 0), then a check
// character (the sum of the others, modulo 32). It answers 0 when done and 10001 when a value is outside -0.16 .. 0.15.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using App;

internal static class DELPHI_C3I_DLL
{
  // Phase 2 (C2I): the first and second frames' values of each point
  internal static int DDAC2ICalcPh2(ref CalcEngine.CalcInput input, StringBuilder code)
  {
    return Encode(input.Xs.Concat(input.Zs), code);
  }

  // Phase 3 (C3I): the matrix of each point's frames, then the deviation
  internal static int C3IDDAC3ICalcPh3(ref CalcEngine.CalcOutput output, StringBuilder code)
  {
    return Encode(output.Matrix.Cast<double>().Concat(new[] { output.Deviation }), code);
  }

  // the code as the code library's stand-in writes it, in steps of 0.01
  static int Encode(IEnumerable<double> values, StringBuilder code)
  {
    Torvomex.Library.CodeGen.errorEnums error;
    code.Clear().Append(Torvomex.Library.CodeGen.Code.Of(string.Empty, values, 0.01, out error));
    return error == Torvomex.Library.CodeGen.errorEnums.none ? 0 : 10001;
  }
}
