/*
 * Feature identifiers used for measurement and filtering; EdgeFiltersClass.Add takes one as its
 * Feature argument and defaults to edgeLabelValue (1). Values are explicit and unordered, so
 * members are grouped by name, not by number.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeFeatureConstants
	{
		edgeAverageStrength = 57,
		/// <summary>
		/// The four box limits run consecutively from 6 to 9.
		/// </summary>
		edgeBoxXMinimum = 6,
		edgeBoxYMinimum = 7,
		edgeBoxXMaximum = 8,
		edgeBoxYMaximum = 9,
		edgeCenterOfGravityX = 34,
		edgeCenterOfGravityY = 35,
		edgeClosure = 77,
		edgeContactPointsXMinimumAtYMinimum = 21,
		edgeContactPointsXMaximumAtYMaximum = 22,
		edgeContactPointsYMinimumAtXMaximum = 23,
		edgeContactPointsYMaximumAtXMinimum = 24,
		edgeConvexPerimeter = 20,
		edgeMomentElongation = 50,
		edgeMomentElongationAngle = 999,
		edgeFastLength = 52,
		edgeFeretElongation = 27,
		edgeFeretX = 72,
		edgeFeretY = 5,
		edgeGeneralFeret = 1024,
		edgeLabelValue = 1,
		edgeLength = 8192,
		edgeMaximumFeretAngle = 17,
		edgeMaximumFeretDiameter = 16,
		edgeMeanFeretDiameter = 18,
		edgeMinimumFeretAngle = 15,
		edgeMinimumFeretDiameter = 14,
		edgePositionX = 13312,
		edgePositionY = 17408,
		edgeFirstPointX = 75,
		edgeFirstPointY = 132,
		edgeSize = 3072,
		edgeStrength = 55,
		edgeTortuosity = 76,
		edgeLineFitA = 82,
		edgeLineFitB = 83,
		edgeLineFitC = 31,
		edgeLineFitError = 32,
		edgeLineFitCoverage = 49,
		/// <summary>
		/// Circle-fit members are 41 to 43, 47 and 48; the ellipse-fit members below are 85 to 89,
		/// plus 74 and 96.
		/// </summary>
		edgeCircleFitCenterX = 41,
		edgeCircleFitCenterY = 42,
		edgeCircleFitRadius = 43,
		edgeCircleFitCoverage = 48,
		edgeCircleFitError = 47,
		edgeEllipseFitCenterX = 85,
		edgeEllipseFitCenterY = 86,
		edgeEllipseFitMinorAxis = 87,
		edgeEllipseFitMajorAxis = 88,
		edgeEllipseFitAngle = 89,
		edgeEllipseFitError = 74,
		edgeEllipseFitCoverage = 96
	}
}
