/*
 * Grades run from F=0 to A=4; NotAvailable is 5, so exclude it before ranking.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    public enum CodeReaderGradeConstants
    {
        crGradeA = 4,
        crGradeB = 3,
        crGradeC = 2,
        crGradeD = 1,
        crGradeF = 0,
        crGradeNotAvailable = 5,
    }
}
