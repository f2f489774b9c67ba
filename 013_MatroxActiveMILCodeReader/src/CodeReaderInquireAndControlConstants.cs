/*
 * Declares only crNotApplicable, zero, the setting type that Control and Inquire take.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    public enum CodeReaderInquireAndControlConstants : int
    {
        crNotApplicable = 0
    }
}
