/*
 * Enumeration with a single member, so its default value is ExcludeValuesFromPropagation.
 */
namespace Matrox.MilDictionary
{
    public enum PropagationBehavior
    {
        ExcludeValuesFromPropagation
    }
}
