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

// Stand-in for the vendor's injector code encoders of Torvomex.Library.CodeGen (not available): the coding algorithm
// is the vendor's, so the stand-in computes no code. It hands back a record with the settings' values and ISA code,
// marks it errorEnums.encoderUnavailable, and says so in its message; the print step then reports the unit as failed.
namespace Torvomex.Library.CodeGen
{
  public enum errorEnums
  {
    none = 0,
    encoderUnavailable = 1,
  }

  public sealed class CodeEncoder
  {
    public string Encode(App.ISettings settings, out App.ResultRecord record)
    {
      record = new App.ViewSettings.ResultEntry();
      record.Values = settings.Values == null ? new double[0] : (double[])settings.Values.Clone();
      record.ISACode = settings.ISACode;
      record.Error = errorEnums.encoderUnavailable;
      return "code encoder not available";
    }
  }

  public sealed class CodeCorrector
  {
    public string Correct(App.IExportSettings settings, out App.ResultSet result)
    {
      result = new Result(settings.Values == null ? new double[0] : (double[])settings.Values.Clone(), settings.ISACode);
      return "code encoder not available";
    }

    private sealed class Result : App.ResultSet
    {
      public Result(double[] values, char isaCode) { Values = values; ISACode = isaCode; }
      public string Code { get { return null; } }
      public string SecondCode { get { return null; } }
      public double[] Values { get; }
      public string Remark { get { return null; } }
      public int Number { get { return 0; } }
      public char ISACode { get; }
      public errorEnums Error { get { return errorEnums.encoderUnavailable; } }
    }
  }
}
