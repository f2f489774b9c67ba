/*
 * Error correction levels. The number in a name does not follow its value: for example, crEcc50 is
 * 0 and crEcc10 is 20, so values cannot be compared to rank levels. Default and any reuse the
 * shared crDefault and crAny values.
 */
namespace Matrox.ActiveMIL.CodeReader
{
	public enum CodeReaderErrorCorrectionTypeConstants
	{
	    crEccDefault = 268435456,
	    crEccAny = 285212672,
	    crEcc10 = 20,
	    crEcc40 = 21,
	    crEcc50 = 0,
	    crEcc60 = 22,
	    crEcc70 = 23,
	    crEcc80 = 1,
	    crEcc90 = 24,
	    crEcc100 = 2,
	    crEcc110 = 25,
	    crEcc120 = 26,
	    crEcc130 = 27,
	    crEcc140 = 3,
	    crEcc200 = 7,
	    crEccCheckDigit = 5,
        crEccComposite = 28,
	    crEccH = 32,
        crEccL = 29,
        crEccM = 30,
	    crEccNone = 4,
	    crEccQ = 31,
	    crEccReedSolomon = 19,
	    crEccReedSolomon0 = 10,
	    crEccReedSolomon1 = 11,
	    crEccReedSolomon2 = 12,
	    crEccReedSolomon3 = 13,
	    crEccReedSolomon4 = 14,
	    crEccReedSolomon5 = 15,
	    crEccReedSolomon6 = 16,
	    crEccReedSolomon7 = 17,
	    crEccReedSolomon8 = 18,
	    crEccUnknown = 6,
	}
}
