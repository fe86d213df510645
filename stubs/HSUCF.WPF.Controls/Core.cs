// Stand-in for the host framework: the plug-in's base control, commands and message aggregator.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace HSUCF.WPF.Core
{
    public class PluginBase : UserControl
    {
        /// <summary>
        /// The window that holds the plug-in.
        /// </summary>
        public Window PluginWindow
        {
            get { return Window.GetWindow(this); }
        }
    }

    public class RelayCommand : RelayCommand<object>
    {
        public RelayCommand(Action execute)
            : base(o => execute())
        {
        }
    }

    public class RelayCommand<T> : ICommand
    {
        private readonly Action<T> execute;

        public RelayCommand(Action<T> execute)
        {
            this.execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            execute((T)parameter);
        }
    }

    public interface IHandle<T>
    {
        void MsgHandle(T value, string srcHandleID = null);
    }

    public static class UcfContext
    {
        private static readonly EventAggregator eventAggregator = new EventAggregator();

        public static EventAggregator EventAggregator
        {
            get { return eventAggregator; }
        }
    }

    public class EventAggregator
    {
        private readonly List<object> subscribers = new List<object>();

        public void Subscribe(object subscriber)
        {
            if (!subscribers.Contains(subscriber))
            {
                subscribers.Add(subscriber);
            }
        }

        /// <summary>
        /// Calls MsgHandle on each subscriber that handles this message type. The host may deliver
        /// later when isAsync is true; this stand-in always delivers in turn.
        /// </summary>
        public void Publish<T>(T message, bool isAsync, string srcHandleID)
        {
            foreach (var handler in subscribers.OfType<IHandle<T>>().ToList())
            {
                handler.MsgHandle(message, srcHandleID);
            }
        }
    }
}
