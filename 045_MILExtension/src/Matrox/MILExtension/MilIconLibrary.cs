/*
 * Supplies the icon for completion items and filters. The image is registered with the editor's
 * image library once, on first access, and the handle is reused after that.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.VisualStudio.Core.Imaging;
using Microsoft.VisualStudio.Text.Adornments;

namespace Matrox.MILExtension
{
    public static class MilIconLibrary 
    {
        static Microsoft.VisualStudio.Imaging.Interop.IImageHandle _imageHandle = null;
        public static ImageElement MilIcon
        {
            get
            {
                // Registers the icon only on first use; each later get builds a new ImageElement
                // from the stored handle.
                if(_imageHandle == null)
                {
                    var source = Utilities.GetIcon();
                    _imageHandle = Microsoft.VisualStudio.Imaging.ImageLibrary.Default.AddCustomImage(source, true);
                }
                return new ImageElement(_imageHandle.Moniker.ToImageId());
            }
        }
    }
}
