// Stand-in for the DevExpress WinForms suite (DevExpress.Data, Mvvm, LookAndFeel and Skins), written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public class CustomSummaryEventArgs : EventArgs
    {
        public object Item { get; set; }
        public CustomSummaryProcess SummaryProcess { get; set; }
        public object TotalValue { get; set; }
        public int RowHandle { get; set; }
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Mvvm
{
    public interface IMessenger
    {
        void Register<TMessage>(object recipient, Action<TMessage> action);
        void Send<TMessage>(TMessage message);
        void Unregister(object recipient);
    }

    // Hands each sent message to the actions registered for its type.
    public class Messenger : IMessenger
    {
        readonly List<KeyValuePair<object, Delegate>> handlers = new List<KeyValuePair<object, Delegate>>();
        public static IMessenger Default { get; set; } = new Messenger();

        public void Register<TMessage>(object recipient, Action<TMessage> action)
        {
            lock (handlers) handlers.Add(new KeyValuePair<object, Delegate>(recipient, action));
        }

        public void Send<TMessage>(TMessage message)
        {
            List<Action<TMessage>> list = new List<Action<TMessage>>();
            lock (handlers)
                foreach (var h in handlers)
                    if (h.Value is Action<TMessage> a) list.Add(a);
            foreach (var a in list) a(message);
        }

        public void Unregister(object recipient)
        {
            lock (handlers) handlers.RemoveAll(h => h.Key == recipient);
        }
    }

    public static class MessengerExtensions
    {
        public static void Register<TMessage>(this IMessenger messenger, object recipient, Action<TMessage> action) => messenger.Register(recipient, action);
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, Office2003, Skin }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        /// <summary>
        /// SkinName and Style are only kept and no control changes its look, unlike DevExpress,
        /// where setting them repaints controls in that skin or style.
        /// </summary>
        public string SkinName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}

namespace DevExpress.Skins
{
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        /// <summary>
        /// Both are empty: no form skins are turned on and no skins are registered from the
        /// assembly, unlike DevExpress.
        /// </summary>
        public static void EnableFormSkins() { }
        public void RegisterAssembly(Assembly assembly) { }
    }
}
