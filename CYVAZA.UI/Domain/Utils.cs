/*
 * Shows a failed work result's error text in a message box with a fixed caption and only an OK
 * button; the result's value is not read.
 */
using System.Windows;
using HSUCF.WPF.Controls;
using HSUF.Wpf.Core.Threading;

namespace CYVAZA.Domain
{
    public static class Utils
    {
        /// <summary>
        /// 显示通讯异常信息
        /// </summary>
        public static void ShowCommunicationExceptionMessageBox<TResult>(WorkResult<TResult> result)
        {
            HsMessageBox.Show(result.ErrorMessage, "错误", MessageBoxButton.OK);
        }
    }
}
