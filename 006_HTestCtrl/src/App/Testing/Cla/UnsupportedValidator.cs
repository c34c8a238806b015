/*
 * Runner that cannot start a plan: StartPlan throws NotSupportedException with a message from the
 * string table.
 */
using System.ComponentModel;
 
namespace App.Testing {
  public sealed class UnsupportedValidator : TestPlanRunner {
    public UnsupportedValidator() {
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override bool StartPlan() {
      throw new System.NotSupportedException(StringTable.ReadString(977));
    }
  }
}
