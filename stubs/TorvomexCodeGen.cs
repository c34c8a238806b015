// Stand-in for the vendor library Torvomex.Library.CodeGen (not available): the special functions of a print job,
// as its callers use them (none by default, and the two that the function editor offers after it).
namespace Torvomex.Library.CodeGen
{
  public enum specialFuncEnums
  {
    none = 0,
    function1 = 1,
    function2 = 2,
  }
}

// Stand-in for the injector code encoders of Torvomex.Library.CodeGen (not available): the vendor's coding is not, so
// the stand-in writes a code in a plain format of its own: the settings' ISA code, then each value in steps of 0.1 as one
// of the 32 characters 0-9 A-V (G stands for 0), then a check character (the sum of the value characters, modulo 32).
// With a special function the second code is the function's number and the code. The corrector codes the values less
// the machine's delivery offset where the settings use it. A value outside -1.6 .. 1.5 is errorEnums.valueOutOfRange.
namespace Torvomex.Library.CodeGen
{
  public enum errorEnums
  {
    none = 0,
    valueOutOfRange = 1,
  }

  public sealed class CodeEncoder
  {
    public string Encode(App.ISettings settings, out App.ResultRecord record)
    {
      record = new App.ViewSettings.ResultEntry();
      record.Values = settings.Values == null ? new double[0] : (double[])settings.Values.Clone();
      record.ISACode = settings.ISACode;
      errorEnums error;
      record.Code = Code.Of(settings.ISACode, record.Values, out error);
      record.SecondCode = settings.specialFunction == specialFuncEnums.none || error != errorEnums.none ? string.Empty : (int)settings.specialFunction + record.Code;
      record.Number = record.Values.Length;
      record.Error = error;
      return error == errorEnums.none ? "coded" : "a value is outside the code's range";
    }
  }

  public sealed class CodeCorrector
  {
    public string Correct(App.IExportSettings settings, out App.ResultSet result)
    {
      double[] values = settings.Values == null ? new double[0] : (double[])settings.Values.Clone();
      for (int i = 0; settings.useOffsetDelivery && i < values.Length; i++)
        values[i] -= settings.machineDeliveryOffset;
      errorEnums error;
      string code = Code.Of(settings.ISACode, values, out error);
      result = new Result(code, values, settings.ISACode, error);
      return error == errorEnums.none ? "coded" : "a value is outside the code's range";
    }

    private sealed class Result : App.ResultSet
    {
      public Result(string code, double[] values, char isaCode, errorEnums error) { Code = code; Values = values; ISACode = isaCode; Error = error; }
      public string Code { get; }
      public string SecondCode { get { return string.Empty; } }
      public double[] Values { get; }
      public string Remark { get { return null; } }
      public int Number { get { return Values.Length; } }
      public char ISACode { get; }
      public errorEnums Error { get; }
    }
  }

  // The plain code of the stand-ins (this library's and DELPHI_C3I_DLL's): a prefix, each value in steps of the given size
  // as one of the 32 characters 0-9 A-V (G stands for 0), then a check character (the sum of the value characters,
  // modulo 32); empty, with valueOutOfRange, where a value is beyond the 16 steps below and 15 above 0.
  internal static class Code
  {
    const string Characters = "0123456789ABCDEFGHIJKLMNOPQRSTUV";

    internal static string Of(char isaCode, double[] values, out errorEnums error)
    {
      return Of(isaCode.ToString(), values, 0.1, out error);
    }

    internal static string Of(string prefix, System.Collections.Generic.IEnumerable<double> values, double stepSize, out errorEnums error)
    {
      System.Text.StringBuilder code = new System.Text.StringBuilder().Append(prefix);
      int sum = 0;
      error = errorEnums.none;
      foreach (double value in values)
      {
        int step = (int)System.Math.Round(value / stepSize) + 16;
        if (step < 0 || step >= Characters.Length)
        {
          error = errorEnums.valueOutOfRange;
          return string.Empty;
        }
        code.Append(Characters[step]);
        sum += step;
      }
      return code.Append(Characters[sum % Characters.Length]).ToString();
    }
  }
}
