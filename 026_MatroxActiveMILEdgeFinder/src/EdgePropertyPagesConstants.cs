/*
 * Property page flags, each a distinct power of two from 1 to 256, so pages combine with OR.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgePropertyPagesConstants
	{
		edgeGeneralPropertyPage = 1,
		edgeAttributesPropertyPage = 2,
		edgeFeatureListPropertyPage = 4,
		edgeFiltersPropertyPage = 8,
		edgeFillGapParametersPropertyPage = 16,
		edgeSortingKeysPropertyPage = 32,
		edgeHistoryPropertyPage = 64,
		edgeExtractionFilterPropertyPage = 128,
		edgeNearestNeighborsPropertyPage = 256,
		/// <summary>
		/// 16777215 sets all 24 low bits and so covers every page flag.
		/// </summary>
		edgeAllPropertyPages = 16777215
	}
}
