// Stand-in for the Design Assistant host SDK: the plain value types that steps give as outputs or
// use for regions (the image types are in CommonTypes.MIL.cs).
namespace Matrox.DesignAssistant.Core.CommonTypes
{
    /// <summary>Outcome reported by a step in its outputs.</summary>
    public enum Status
    {
        Success,
        Failure,
    }

    /// <summary>Interpolation of image operations; the values are the MIL flags (M_DEFAULT,
    /// M_NEAREST_NEIGHBOR, M_BILINEAR, M_BICUBIC).</summary>
    public enum InterpolationModeConstants
    {
        Default = 0x10000000,
        NearestNeighbor = 0x40,
        Bilinear = 0x08,
        Bicubic = 0x10,
    }

    /// <summary>What image operations do with destination pixels that have no source pixel; the
    /// values are the MIL flags (M_OVERSCAN_CLEAR, M_OVERSCAN_DISABLE, M_OVERSCAN_ENABLE).</summary>
    public enum OverscanConstants
    {
        Clear = 0x80,
        Disable = 0x80000,
        Enable = 0x8000,
    }

    /// <summary>A point given as an output (pixel or world units).</summary>
    public struct PointOutput
    {
        public PointOutput(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; private set; }

        public double Y { get; private set; }

        public override string ToString()
        {
            return "(" + X + ", " + Y + ")";
        }
    }

    /// <summary>An integer rectangle: corner (X, Y), size Width x Height.</summary>
    public struct Rectangle
    {
        public Rectangle(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public int X { get; private set; }

        public int Y { get; private set; }

        public int Width { get; private set; }

        public int Height { get; private set; }

        /// <summary>Whether the other rectangle lies wholly inside this one.</summary>
        public bool Contains(Rectangle other)
        {
            return other.X >= X && other.Y >= Y && other.X + other.Width <= X + Width && other.Y + other.Height <= Y + Height;
        }
    }
}
