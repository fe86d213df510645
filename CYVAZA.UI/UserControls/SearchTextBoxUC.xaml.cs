/*
 * Gives a user control its typed text, a command and that command's parameter as dependency
 * properties, so a hosting view can bind all three. The CLR properties only wrap GetValue and
 * SetValue, so a binding or style that sets a value does not pass through their setters.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CYVAZA.UI.UserControls
{
    /// <summary>
    /// 搜索框：文本框和搜索按钮，按钮执行 SearchCommand
    /// </summary>
    public partial class SearchTextBoxUC : UserControl
    {
        /// <summary>
        /// Text starts as an empty string rather than null and binds two-way without Mode being
        /// given, so what is typed flows back to the bound source.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            "Text", typeof(string), typeof(SearchTextBoxUC),
            new FrameworkPropertyMetadata("", FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// The command and its parameter have no default metadata, so both stay null until a
        /// binding or setter supplies them.
        /// </summary>
        public static readonly DependencyProperty SearchCommandProperty =
            DependencyProperty.Register("SearchCommand", typeof(ICommand), typeof(SearchTextBoxUC));

        public static readonly DependencyProperty SearchCommandParameterProperty =
            DependencyProperty.Register("SearchCommandParameter", typeof(object), typeof(SearchTextBoxUC));

        public SearchTextBoxUC()
        {
            InitializeComponent();
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public ICommand SearchCommand
        {
            get { return (ICommand)GetValue(SearchCommandProperty); }
            set { SetValue(SearchCommandProperty, value); }
        }

        public object SearchCommandParameter
        {
            get { return GetValue(SearchCommandParameterProperty); }
            set { SetValue(SearchCommandParameterProperty, value); }
        }
    }
}
