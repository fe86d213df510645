// Stand-in for the host framework: the base of the plug-in's view models.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows;
using HSUCF.WPF.Core;

namespace HSUF.Framework.Core.Plugin
{
    public class UfcViewModel : ObservableObject
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public UfcViewModel()
        {
            MenuId = -1;
        }

        /// <summary>
        /// -1 until the host gives the menu the plug-in was opened from.
        /// </summary>
        public int MenuId { get; set; }

        public UfcPluginBase CurrentPlugin { get; set; }

        public UfcWindow CurrentWindow { get; set; }

        /// <summary>
        /// The view model that created this one's window.
        /// </summary>
        public UfcViewModel Parent { get; set; }

        protected T GetValue<T>(Expression<Func<T>> property)
        {
            object value;
            return values.TryGetValue(((MemberExpression)property.Body).Member.Name, out value) ? (T)value : default(T);
        }

        /// <summary>
        /// Raises PropertyChanged on every set, also when the value is unchanged.
        /// </summary>
        protected void SetValue<T>(Expression<Func<T>> property, T value)
        {
            values[((MemberExpression)property.Body).Member.Name] = value;
            RaisePropertyChanged(property);
        }

        /// <summary>
        /// Creates window T with this view model as its view model's parent, and shows it, modally
        /// when isModal is true.
        /// </summary>
        protected void CreateWindow<T>(string title, bool isModal, Window owner) where T : Window, new()
        {
            var window = new T();
            ((UfcViewModel)window.DataContext).Parent = this;
            if (title != null)
            {
                window.Title = title;
            }
            if (owner != null)
            {
                window.Owner = owner;
            }
            if (isModal)
            {
                window.ShowDialog();
            }
            else
            {
                window.Show();
            }
        }
    }
}
