using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Jallazo.Common;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> What the tests share: a field read from an object, the window messages run while waiting for a result, a button found by its caption. </summary>
    internal static class TestHelpers
    {
        /// <summary> A field of the object's class or of a class it derives from. </summary>
        internal static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary> Waits up to the given seconds for the condition, running the window messages meanwhile (the views update through BeginInvoke). </summary>
        internal static bool Until(Func<bool> done, int seconds = 30)
        {
            for (DateTime end = DateTime.UtcNow.AddSeconds(seconds); !done(); Thread.Sleep(20))
            {
                if (DateTime.UtcNow > end) return false;
                Application.DoEvents();
            }
            return true;
        }

        /// <summary> The shown form of this type, once it shows (and the messages its showing posted have run, as the app's loop runs them before the user acts). </summary>
        internal static T Shown<T>() where T : Form
        {
            Assert.True(Until(() => Application.OpenForms.OfType<T>().Any(f => f.Visible)), typeof(T).Name + " not shown");
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Single(f => f.Visible);
        }

        /// <summary> Waits until the client has handled what the counters answered so far: its one event worker has taken an event (of no type it handles) queued after them. </summary>
        internal static void Handled()
        {
            AppProxyHandler.Instance.SendEvent((AppWorkingFlowEventType)(-1), null);
            var events = Field<System.Collections.ICollection>(AppProxyHandler.Instance, "ProxyEventQueue");
            Assert.True(Until(() => events.Count == 0), "the client's events are not handled");
        }

        /// <summary> The button with this caption in the window (a DevExpress SimpleButton is one). </summary>
        internal static Button Button(Control window, string caption)
        {
            Button found = window as Button;
            if (found != null && found.Text == caption) return found;
            return window.Controls.Cast<Control>().Select(c => Button(c, caption)).FirstOrDefault(b => b != null);
        }
    }
}
