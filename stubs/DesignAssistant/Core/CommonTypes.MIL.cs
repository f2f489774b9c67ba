// Stand-in for the Design Assistant host SDK: the image types that steps take as inputs and give as
// outputs - an Image owns a MIL buffer (allocated through the wrapper library), a Child is a child
// buffer of an Image that can be moved. The calibration of an image is kept with it (the host's
// calibration steps are not here).
using System;
using Matrox.TordeTra;

namespace Matrox.DesignAssistant.Core.CommonTypes
{
    public class Image : IDisposable
    {
        /// <summary>MIL's M_WORLD_TO_PIXEL transform of McalTransformCoordinate.</summary>
        private const long WorldToPixelTransform = 2;

        private MIL_ID _id = MIL.M_NULL;
        private MIL_ID _calibrationId = MIL.M_NULL;

        /// <summary>The MIL buffer of the image (M_NULL until allocated).</summary>
        public MIL_ID ID
        {
            get { return _id; }
            protected set { _id = value; }
        }

        public bool IsAllocated
        {
            get { return _id != MIL.M_NULL; }
        }

        public int SizeX { get; protected set; }

        public int SizeY { get; protected set; }

        /// <summary>The calibration associated with the image (M_NULL: pixel units).</summary>
        public virtual MIL_ID CalibrationID
        {
            get { return _calibrationId; }
            set { _calibrationId = value; }
        }

        /// <summary>Allocates the image's buffer: sizeX x sizeY, bits per pixel (unsigned), attributes.</summary>
        public void Alloc2d(MIL_ID systemId, int sizeX, int sizeY, int bits, long attribute)
        {
            MIL.MbufAlloc2d(systemId, sizeX, sizeY, bits, attribute, ref _id);
            SizeX = sizeX;
            SizeY = sizeY;
        }

        /// <summary>Allocates a child buffer of the image.</summary>
        public Child Child2d(int offsetX, int offsetY, int sizeX, int sizeY)
        {
            return new Child(this, offsetX, offsetY, sizeX, sizeY);
        }

        /// <summary>Converts a world point to pixels through the image's calibration.</summary>
        public void WorldToPixel(double worldX, double worldY, ref double pixelX, ref double pixelY)
        {
            MIL.McalTransformCoordinate(ID, WorldToPixelTransform, worldX, worldY, ref pixelX, ref pixelY);
        }

        public void Dispose()
        {
            if (_id != MIL.M_NULL)
            {
                MIL.MbufFree(_id);
                _id = MIL.M_NULL;
            }
        }
    }

    /// <summary>A child buffer of an image; Move places it elsewhere in the parent.</summary>
    public class Child : Image
    {
        internal Child(Image parent, int offsetX, int offsetY, int sizeX, int sizeY)
        {
            Parent = parent;
            MIL_ID id = MIL.M_NULL;
            MIL.MbufChild2d(parent.ID, offsetX, offsetY, sizeX, sizeY, ref id);
            ID = id;
            SizeX = sizeX;
            SizeY = sizeY;
        }

        public Image Parent { get; private set; }

        public override MIL_ID CalibrationID
        {
            get { return Parent.CalibrationID; }
            set { Parent.CalibrationID = value; }
        }

        public void Move(int offsetX, int offsetY, int sizeX, int sizeY)
        {
            MIL.MbufChildMove(ID, offsetX, offsetY, sizeX, sizeY, MIL.M_DEFAULT);
            SizeX = sizeX;
            SizeY = sizeY;
        }
    }
}
