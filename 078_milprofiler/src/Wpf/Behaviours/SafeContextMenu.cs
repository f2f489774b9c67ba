using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;

namespace Wpf.Behaviours
{
    /// <summary>
    /// Sets the command parameter and target of the items of a context menu when it opens: a
    /// context menu is not in the visual tree of its owner, so bindings cannot reach them.
    /// </summary>
    public static class SafeContextMenu
    {
        public static void SetCommandParameter(System.Windows.Controls.MenuItem item, object parameter)
        {
            item.CommandParameter = parameter;
        }

        public static void SetCommandTarget(System.Windows.Controls.MenuItem item, IInputElement target)
        {
            item.CommandTarget = target;
        }
    }

    /// <summary>
    /// Dialog to choose a folder.
    /// </summary>
    public class FolderSelectDialog
    {
        public string InitialDirectory { get; set; }
        public string Title { get; set; }
        public bool ShowNewFolderButton { get; set; }
        public string FileName { get; private set; }

        public bool ShowDialog()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = Title ?? "";
                dialog.SelectedPath = InitialDirectory ?? "";
                dialog.ShowNewFolderButton = ShowNewFolderButton;
                if (dialog.ShowDialog() != DialogResult.OK)
                    return false;
                FileName = dialog.SelectedPath;
                return true;
            }
        }
    }
}
