// Stand-in for the host framework: its controls, plain WPF controls under the host's names.
using System.Windows;
using System.Windows.Controls;

namespace HSUCF.WPF.Controls
{
    public class HsButton : Button
    {
    }

    public class HsIconButton : Button
    {
    }

    public class HsTextBox : TextBox
    {
    }

    public class HsDataGrid : DataGrid
    {
    }

    public class HsContextMenu : ContextMenu
    {
    }

    public static class HsMessageBox
    {
        public static MessageBoxResult Show(string messageBoxText)
        {
            return MessageBox.Show(messageBoxText);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
        {
            return MessageBox.Show(messageBoxText, caption, button);
        }
    }
}
