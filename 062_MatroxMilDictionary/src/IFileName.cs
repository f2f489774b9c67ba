/*
 * Contract for an item that exposes a name and its accepted file extensions.
 */
using System.Collections.Generic;

namespace Matrox.MilDictionary
{
    public interface IFileName
    {
        string Name { get; }
        List<string> ValidExtensions { get; }

    }
}
