using System.ComponentModel;
 
namespace App.Testing {
  public sealed class UnsupportedValidator : TestPlanRunner {
    public UnsupportedValidator() {
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override bool StartPlan() {
      throw ErrorHelper.Create(StringTable.ReadString(977));
    }
  }
}
