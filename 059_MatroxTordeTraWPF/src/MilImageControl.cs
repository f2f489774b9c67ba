using System.Windows;

using Matrox.TordeTra.WPF.Properties;
using Matrox.TordeTra.WPF.ViewModel;

namespace Matrox.TordeTra.WPF
{
    /// <summary>
    /// Interaction logic for MILImageControl.xaml
    /// </summary>
    public partial class MILImageControl
    {
    }
}
