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
