// Stand-in for the host framework: the base of the plug-in's windows, which validates the named
// controls when its view model starts a validation.
using System;
using System.Windows;
using System.Windows.Controls;

namespace HSUF.Framework.Core.Plugin
{
    public class UfcWindow : Window
    {
        public static readonly DependencyProperty IsStartValidationProperty = DependencyProperty.Register(
            "IsStartValidation", typeof(bool), typeof(UfcWindow),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnIsStartValidationChanged));

        public static readonly DependencyProperty ValidateCtrlNameProperty =
            DependencyProperty.Register("ValidateCtrlName", typeof(string), typeof(UfcWindow));

        public static readonly DependencyProperty HasErrorProperty = DependencyProperty.Register(
            "HasError", typeof(bool), typeof(UfcWindow),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public bool IsStartValidation
        {
            get { return (bool)GetValue(IsStartValidationProperty); }
            set { SetValue(IsStartValidationProperty, value); }
        }

        /// <summary>
        /// Comma-separated names of the text boxes to validate.
        /// </summary>
        public string ValidateCtrlName
        {
            get { return (string)GetValue(ValidateCtrlNameProperty); }
            set { SetValue(ValidateCtrlNameProperty, value); }
        }

        public bool HasError
        {
            get { return (bool)GetValue(HasErrorProperty); }
            set { SetValue(HasErrorProperty, value); }
        }

        protected void SetUfcViewModel<T>() where T : UfcViewModel, new()
        {
            var viewModel = new T();
            viewModel.CurrentWindow = this;
            DataContext = viewModel;
        }

        private static void OnIsStartValidationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                ((UfcWindow)d).Validate();
            }
        }

        /// <summary>
        /// Sets HasError before the view model's set of IsStartValidation returns, then clears
        /// IsStartValidation once that set is done, so that the next start validates again.
        /// </summary>
        private void Validate()
        {
            bool hasError = false;
            foreach (string name in (ValidateCtrlName ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var textBox = FindName(name.Trim()) as TextBox;
                var binding = textBox == null ? null : textBox.GetBindingExpression(TextBox.TextProperty);
                if (binding != null && !binding.ValidateWithoutUpdate())
                {
                    hasError = true;
                }
            }
            SetCurrentValue(HasErrorProperty, hasError);
            Dispatcher.BeginInvoke(new Action(() => SetCurrentValue(IsStartValidationProperty, false)));
        }
    }
}
