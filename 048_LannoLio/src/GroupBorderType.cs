/*
 * Names three border shapes with fixed integer values 0 through 2.
 */
namespace LannoLio
{
    public enum GroupBorderType
    {
        Rectangle = 0,
        RoundRectangle = 1,
        Ellipse = 2,
    }
}
