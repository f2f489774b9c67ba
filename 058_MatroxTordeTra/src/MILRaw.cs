/*
 * Declares an empty public class with no members or behaviour.
 */
namespace Matrox.TordeTra
  {
  public class MILRaw
    {
    }
  }
