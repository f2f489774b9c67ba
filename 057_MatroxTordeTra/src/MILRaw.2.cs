namespace Matrox.TordeTra
{
    /// <summary>
    /// Provides access to the MILRaw-prefixed overloads of MIL classes Control, Inquire, GetResult.
    /// </summary>
#pragma warning disable 1591
    public partial class MILRaw
#pragma warning restore 1591
    {
    }
}
