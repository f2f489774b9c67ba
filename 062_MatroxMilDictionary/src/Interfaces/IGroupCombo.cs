using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	/// <summary>
	/// Interface for group combo.
	/// </summary>
	public interface IGroupCombo : IGroup
	{
		/// <summary>
		/// List of linked names that are mutually exclusive to the current combo object.
		/// </summary>
		List<string> MutuallyExclusiveLinkNames { get; }
	}
}
