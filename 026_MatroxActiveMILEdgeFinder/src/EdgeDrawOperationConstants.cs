/*
 * Drawing operation codes, used as the Operation argument of EdgeResultClass.Draw. Each WithValue
 * member is its base member plus 32768. For example, center of gravity is 128 + 32768 = 32896.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeDrawOperationConstants
	{
		edgeDrawEdge = 4,
		edgeDrawEdgels = 8192,
		edgeDrawSegments = 2048,
		edgeDrawVertices = 1024,
		edgeDrawBox = 32,
		edgeDrawCenterOfGravity = 128,
		edgeDrawCenterOfGravityWithValue = 32896,
		edgeDrawPosition = 64,
		edgeDrawPositionWithValue = 32832,
		edgeDrawLabel = 1,
		edgeDrawIndex = 16384,
		edgeDrawMaximumFeret = 8,
		edgeDrawMaximumFeretWithValue = 32776,
		edgeDrawMinimumFeret = 4096,
		edgeDrawMinimumFeretWithValue = 36864,
		edgeDrawGeneralFeret = 1048576,
		edgeDrawGeneralFeretWithValue = 1081344,
		edgeDrawImage = 2,
		/// <summary>
		/// Every image member below includes this 2097152 bit; FirstDerivativeX, for example, is
		/// 2097152 + 4194304 = 6291456.
		/// </summary>
		edgeDrawResultMaskImage = 2097152,
		edgeDrawFirstDerivativeXImage = 6291456,
		edgeDrawFirstDerivativeYImage = 10485760,
		edgeDrawSecondDerivativeXImage = 18874368,
		edgeDrawSecondDerivativeYImage = 23068672,
		edgeDrawCrossDerivativeImage = 31457280,
		edgeDrawMagnitudeImage = 14680064,
		edgeDrawAngleImage = 27262976,
		edgeDrawCircleFit = 131072,
		edgeDrawLineFit = 512,
		edgeDrawEllipseFit = 262144
	}
}
