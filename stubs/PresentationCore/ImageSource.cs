// Stand-in for WPF's PresentationCore, which Mono does not have: only the image type that the
// Visual Studio extension's completion entries hold (IMilCompletion.IconSource), so that their
// classes load. The icon itself is made only inside Visual Studio.
namespace System.Windows.Media
{
    public abstract class ImageSource
    {
    }
}
