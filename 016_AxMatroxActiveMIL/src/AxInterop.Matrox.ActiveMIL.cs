/*
 * Receives ActiveMIL image callbacks through IImageEvents and hands each ContentModified call to
 * the owning AxMImage, packing the changed region's offset and size into one argument object.
 */
namespace AxMatrox.ActiveMIL
{
    using Matrox.ActiveMIL;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Holds the four values unchanged; a region at (10, 20) sized 64 by 32 arrives as offsetX 10,
    /// offsetY 20, sizeX 64, sizeY 32.
    /// </summary>
    public class IImageEvents_ContentModifiedEvent
    {
        public int offsetX;
        public int offsetY;
        public int sizeX;
        public int sizeY;

        public IImageEvents_ContentModifiedEvent(int offsetX, int offsetY, int sizeX, int sizeY)
        {
            this.offsetX = offsetX;
            this.offsetY = offsetY;
            this.sizeX = sizeX;
            this.sizeY = sizeY;
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    public class AxMImageEventMulticaster : Matrox.ActiveMIL.IImageEvents
    {
        private AxMImage parent;

        /// <summary>
        /// ContentModified dereferences this parent, so it must be non-null before the first
        /// callback.
        /// </summary>
        public AxMImageEventMulticaster(AxMImage parent)
        {
            this.parent = parent;
        }

        public virtual void ContentModified(int offsetX, int offsetY, int sizeX, int sizeY)
        {
            IImageEvents_ContentModifiedEvent e = new IImageEvents_ContentModifiedEvent(offsetX, offsetY, sizeX, sizeY);
            // The parent is passed twice: once as the call target and once as the sender argument.
            parent.RaiseOnContentModified(parent, e);
        }
    }
}
