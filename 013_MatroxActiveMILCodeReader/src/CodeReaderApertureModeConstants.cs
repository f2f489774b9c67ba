/*
 * Aperture modes; default and disable reuse the crDefault and crDisable values.
 */
namespace Matrox.ActiveMIL.CodeReader
{
    //
    // Aperture mode.
    //
	public enum CodeReaderApertureModeConstants
	{
		crApertureModeDefault = 268435456,
		crApertureModeRelative = 21,
		crApertureModeAbsolute = 1,
		crApertureModeDisable = -9999,
	}
}
