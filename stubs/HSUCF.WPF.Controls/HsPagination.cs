// Stand-in for the host framework: its pager, showing the page and the count, with previous and
// next buttons that move CurrentPageIndex within 1..MaxPageCount.
using System;
using System.Windows;
using System.Windows.Controls;

namespace HSUCF.WPF.Controls
{
    public class HsPagination : UserControl
    {
        public static readonly DependencyProperty PageSizeProperty = Register("PageSize", false);
        public static readonly DependencyProperty CurrentPageIndexProperty = Register("CurrentPageIndex", true);
        public static readonly DependencyProperty RecordCountProperty = Register("RecordCount", false);
        public static readonly DependencyProperty MaxPageCountProperty = Register("MaxPageCount", false);

        private readonly TextBlock pageText = new TextBlock { Margin = new Thickness(10, 0, 10, 0), VerticalAlignment = VerticalAlignment.Center };

        /// <summary>
        /// Raised after a button has moved CurrentPageIndex.
        /// </summary>
        public event EventHandler PageIndexChanged;

        public HsPagination()
        {
            var previous = new Button { Content = "上一页" };
            previous.Click += (s, e) => MoveTo(CurrentPageIndex - 1);
            var next = new Button { Content = "下一页" };
            next.Click += (s, e) => MoveTo(CurrentPageIndex + 1);
            var panel = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            panel.Children.Add(previous);
            panel.Children.Add(pageText);
            panel.Children.Add(next);
            Content = panel;
            ShowPage();
        }

        public int PageSize
        {
            get { return (int)GetValue(PageSizeProperty); }
            set { SetValue(PageSizeProperty, value); }
        }

        public int CurrentPageIndex
        {
            get { return (int)GetValue(CurrentPageIndexProperty); }
            set { SetValue(CurrentPageIndexProperty, value); }
        }

        public int RecordCount
        {
            get { return (int)GetValue(RecordCountProperty); }
            set { SetValue(RecordCountProperty, value); }
        }

        public int MaxPageCount
        {
            get { return (int)GetValue(MaxPageCountProperty); }
            set { SetValue(MaxPageCountProperty, value); }
        }

        private static DependencyProperty Register(string name, bool bindsTwoWay)
        {
            var metadata = new FrameworkPropertyMetadata(0, (d, e) => ((HsPagination)d).ShowPage());
            metadata.BindsTwoWayByDefault = bindsTwoWay;
            return DependencyProperty.Register(name, typeof(int), typeof(HsPagination), metadata);
        }

        private void MoveTo(int pageIndex)
        {
            if (pageIndex < 1 || pageIndex > MaxPageCount)
            {
                return;
            }
            SetCurrentValue(CurrentPageIndexProperty, pageIndex);
            if (PageIndexChanged != null)
            {
                PageIndexChanged(this, EventArgs.Empty);
            }
        }

        private void ShowPage()
        {
            pageText.Text = string.Format("第 {0}/{1} 页，共 {2} 条，每页 {3} 条", CurrentPageIndex, MaxPageCount, RecordCount, PageSize);
        }
    }
}
