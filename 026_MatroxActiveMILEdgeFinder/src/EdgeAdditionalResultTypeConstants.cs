/*
 * Flags for additional result kinds and image identifiers, most of them a single power of two. A
 * few combine bits, such as edgeMaskImageMilID, which is 67108864 plus 524288.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeAdditionalResultTypeConstants
	{
		edgeResultAvailable = 1073741824,
		edgeResultMaximum = 67108864,
		edgeResultMaximumAbsolute = 8388608,
		edgeResultMean = 134217728,
		edgeResultMinimum = 33554432,
		edgeResultMinimumAbsolute = 2097152,
		edgeResultStandardDeviation = 268435456,
		edgeAngleImageMilID = 536870912,
		edgeMagnitudeImageMilID = 34816,
		edgeCrossDerivativeMilID = 16777216,
		edgeFirstDerivativeXMilID = 65536,
		edgeFirstDerivativeYMilID = 32768,
		/// <summary>
		/// Shares 67108864 with edgeResultMaximum, so Enum.ToString cannot tell the two apart.
		/// </summary>
		edgeTargetImageMilID = 67108864,
		edgeMaskImageMilID = 67633152,
		edgeSecondDerivativeXMilID = 16384,
		edgeSecondDerivativeYMilID = 4096
	}
}
