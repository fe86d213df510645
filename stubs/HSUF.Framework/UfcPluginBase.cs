// Stand-in for the host framework: the base of the plug-in's view, which the host opens.
using System.Windows;
using System.Windows.Input;
using HSUCF.WPF.Core;

namespace HSUF.Framework.Core.Plugin
{
    public class UfcPluginBase : PluginBase
    {
        public static readonly DependencyProperty OpeningCommandProperty =
            DependencyProperty.Register("OpeningCommand", typeof(ICommand), typeof(UfcPluginBase));

        /// <summary>
        /// Run by Open once the view model has its MenuId.
        /// </summary>
        public ICommand OpeningCommand
        {
            get { return (ICommand)GetValue(OpeningCommandProperty); }
            set { SetValue(OpeningCommandProperty, value); }
        }

        /// <summary>
        /// The host's step to open the plug-in from a menu.
        /// </summary>
        public void Open(int menuId)
        {
            ((UfcViewModel)DataContext).MenuId = menuId;
            if (OpeningCommand != null)
            {
                OpeningCommand.Execute(null);
            }
        }

        protected void SetUfcViewModel<T>() where T : UfcViewModel, new()
        {
            var viewModel = new T();
            viewModel.CurrentPlugin = this;
            DataContext = viewModel;
        }
    }
}
