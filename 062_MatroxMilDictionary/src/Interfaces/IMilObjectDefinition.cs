/*
 * Describes one MIL object type: its name, singular and plural display names, names of its
 * allocation, control, free and inquire functions, and collection objects.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IMilObjectDefinition
	{
		string ObjectName { get; }

		string DisplayNameSingular { get; }

		string DisplayNamePlural { get; }

		string AllocationFunction { get; }

		string ControlFunction { get; }

		string FreeFunction { get; }

		string InquireFunction { get; }

		List<string> CollectionObjects { get; }
	}
}
