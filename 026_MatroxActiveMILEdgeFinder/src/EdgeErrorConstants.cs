/*
 * Error codes the edge component reports. The codes run consecutively from 1001 to 1028.
 * _errBeginningOfEdgeErrorCodes (1000) marks the base, so any code above 1000 and at most 1028
 * belongs to this family.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeErrorConstants
	{
		/// <summary>
		/// Base marker, not an error itself; every value here is explicit, so adding a member
		/// leaves the existing codes unchanged.
		/// </summary>
		_errBeginningOfEdgeErrorCodes = 1000,
		errEdgeFeatureNotCalculated = 1001,
		errInvalidEdgeDrawParameter = 1002,
		errEdgeFilterOnIndexMustBeCumulative = 1003,
		errEdgeFilterOnIndexCannotInclude = 1004,
		errEdgeFilterOnIndexInvalid = 1005,
		errEdgeOnlyCumulativeAllowed = 1006,
		errEdgeOnlyCumulativeDelete = 1007,
		errEdgeFeatureMustBeSelected = 1008,
		errEdgeFeatureHasSortingKey = 1009,
		errEdgeCannotAddKeyInSelectedPriority = 1010,
		errEdgeDuplicateFeature = 1011,
		errEdgeDuplicatePriority = 1012,
		errEdgeInvalidPriorityLevel = 1013,
		errEdgeInvalidOrdering = 1014,
		errEdgeNoSelectedFeatureLeft = 1015,
		errEdgeAlreadyAtHighestPriority = 1016,
		errEdgeAlreadyAtLowestPriority = 1017,
		errEdge3SortingKeysMax = 1018,
		errEdgeInvalidMaskImage = 1019,
		errFileTypeInvalid = 1020,
		errEdgeInvalidLabelValue = 1021,
		errEdgeInvalidConditionForCropFilter = 1022,
		errEdgeInvalidNearestNeighborFeature = 1023,
		errEdgeInsideOutsideCondition = 1024,
		errEdgeInvalidConditionForGroupFeature = 1025,
		errEdgeInvalidConditionForNullFeature = 1026,
		errEdgeInvalidFeatureForNullCondition = 1027,
		errNoNeighbors = 1028
	}
}
