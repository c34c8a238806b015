// Stand-in for the vendor library Torvomex.Library.CodeGen (not available): its specialFuncEnums, the special
// function of a step that SpecialFunctionEditor picks from its three-item list by index (0 = none, as the step
// settings test it against the default).
namespace Torvomex.Library.CodeGen
{
  public enum specialFuncEnums
  {
    None,
    Function1,
    Function2
  }
}
