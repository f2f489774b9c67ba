/*
 * Looks up MIL object definitions by name or lists all of them, and has a Release method.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary.Interfaces
{
	public interface IMilObjectDictionary
	{
		IMilObjectDefinition GetMilObject(string milObjectName);

		List<IMilObjectDefinition> GetAllMilObjects { get; }

		void Release();
	}
}
