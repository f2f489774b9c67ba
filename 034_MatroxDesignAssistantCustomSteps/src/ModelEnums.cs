/*
 * Defines the polarity choices, whose values equal the MIL constants named beside them, and the
 * three modes for defining, updating or deleting a model.
 */
namespace Matrox.DesignAssistant.CustomSteps.ModelCreatorPackage
{
    public enum Polarity
    {
        Default = 268435456, // MIL.M_DEFAULT
        Same = -1, // MIL.M_SAME
        Reverse = 4, //MIL.M_REVERSE
        SameOrReverse = 5, // MIL.M_SAME + MIL.M_REVERSE
        Any = 285212672, // MIL.M_ANY
    }

    public enum DefinitionMode
    {
        DefineNewModel = 0,
        UpdateLastModel = 1,
        DeleteModelAtIndex = 2
    }
}
