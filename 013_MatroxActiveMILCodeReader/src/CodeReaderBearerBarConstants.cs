/*
 * Bearer bar settings: present, absent, or the shared crDefault value.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    public enum CodeReaderBearerBarConstants
    {
        crBearerBarDefault = 268435456,
        crBearerBarPresent = 2,
        crBearerBarAbsent = 3,
    }
}
