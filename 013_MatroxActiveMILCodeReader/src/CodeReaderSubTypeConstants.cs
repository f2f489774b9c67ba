/*
 * Code subtypes. Most values are single powers of two, but crSubTypeTruncatedPDF417 (134217733) is
 * not. Default and any reuse the shared crDefault and crAny values, so match subtypes by equality
 * rather than by bit tests.
 */
namespace Matrox.ActiveMIL.CodeReader
{
	public enum CodeReaderSubTypeConstants
	{
	    crSubTypeDefault = 268435456,
	    crSubTypeAny = 285212672,
	    crSubTypeEAN8 = 4194304,
	    crSubTypeEAN13 = 4,
	    crSubTypeRSS14 = 32768,
	    crSubTypeRSSExpanded = 262144,
	    crSubTypeRSSExpandedStacked = 2097152,
	    crSubTypeRSSLimited = 131072,
	    crSubTypeRSS14Stacked = 524288,
	    crSubTypeRSS14StackedOmni = 1048576,
	    crSubTypeRSS14Truncated = 65536,
	    crSubTypeUCCEAN128 = 33554432,
	    crSubTypeUPCA = 2048,
	    crSubTypeUPCE = 4096,
	    crSubTypeBC412 = 64,
	    crSubTypeCodabar = 128,
	    crSubTypeCode39 = 1,
	    crSubTypeCode93 = 134217728,
	    crSubTypeCode128 = 32,
	    crSubTypeInterleave25 = 16,
	    crSubTypePharmaCode = 8192,
	    crSubTypePlanet = 1024,
	    crSubTypePostnet = 512,
	    crSubTypeDataMatrix = 2,
	    crSubTypeMaxicode = 8,
	    crSubTypeMicroPDF417 = 8388608,
	    crSubTypePDF417 = 256,
	    crSubTypeQRCode = 67108864,
	    crSubTypeTruncatedPDF417 = 134217733,	
	}
}
