/*
 * Candidate matching: same (-1) or any (285212672), the same values EdgeAngleConstants uses.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
	public enum EdgeCandidateConstants
	{
		edgeCandidateSame = -1,
		edgeCandidateAny = 285212672
	}
}
