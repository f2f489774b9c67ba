/*
 * Encoding types a decoded string can have. Values do not follow the order of the names, and they
 * mix small codes (0 to 13) with larger powers of two (32 to 4194304). Treat each as an opaque
 * code and compare by equality. crEncodingDefault and crEncodingAny reuse the shared crDefault and
 * crAny values.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    //
    // Decoded string encoding.
    //
	public enum CodeReaderEncodingTypeConstants
	{
	    crEncodingDefault = 268435456,
	    crEncodingAny = 285212672,
	    crEncodingAlpha = 1,
	    crEncodingAlphaNumeric = 3,
	    crEncodingAlphaNumericPunc = 2,
	    crEncodingASCII = 4,
	    crEncodingEAN8 = 64,
	    crEncodingEAN13 = 32,
	    crEncodingISO8 = 5,
	    crEncodingMode2 = 6,
	    crEncodingMode3 = 7,
	    crEncodingMode4 = 8,
	    crEncodingMode5 = 9,
	    crEncodingMode6 = 10,
	    crEncodingNumeric = 0,
	    crEncodingQRCodeModel1 = 2097152,
	    crEncodingQRCodeModel2 = 4194304,
	    crEncodingRSS14 = 1024,
	    crEncodingRSSExpanded = 8192,
	    crEncodingRSSExpandedStacked = 65536,
	    crEncodingRSSLimited = 4096,
	    crEncodingRSS14Stacked = 16384,
	    crEncodingRSS14StackedOmni = 32768,
	    crEncodingRSS14Truncated = 2048,
	    crEncodingStandard = 11,
	    crEncodingUCCEAN128_MicroPDF417 = 131072,
	    crEncodingUCCEAN128_PDF417 = 512,
	    crEncodingUnknown = 13,
	    crEncodingUPCA = 128,
	    crEncodingUPCE = 256,
	}
}
