using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace clipexplorer.Tests
{
    /// <summary>
    /// Drives the program's own forms the way their controls do: the handlers that the designer
    /// wires are called with the events a user's action raises.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static Ui()
        {
            // What the host and the README's start command give the program.
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run").Close();
        }

        internal static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, Any).GetValue(o);
        }

        internal static void Set(object o, string field, object value)
        {
            Type t = o as Type ?? o.GetType();
            t.GetField(field, Any).SetValue(o is Type ? null : o, value);
        }

        /// <summary>
        /// Calls a method by name; a failure inside a modal window that it opened is thrown here.
        /// </summary>
        internal static object Call(object o, string method, params object[] args)
        {
            Type t = o as Type ?? o.GetType();
            foreach (MethodInfo m in t.GetMethods(Any))
            {
                if (m.Name == method && m.GetParameters().Length == args.Length)
                {
                    object r = m.Invoke(o is Type ? null : o, args);
                    Exception e = modalError;
                    modalError = null;
                    if (e != null) throw e;
                    return r;
                }
            }
            throw new MissingMethodException(t.Name, method);
        }

        static Exception modalError;

        /// <summary>Every setting back to its default, as on a first start.</summary>
        internal static void Defaults()
        {
            Properties.Settings s = Properties.Settings.Default;
            foreach (SettingsProperty p in s.Properties)
                s[p.Name] = TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString((string)p.DefaultValue);
        }

        /// <summary>Shows the main window as Application.Run does.</summary>
        internal static Form1 Show(bool defaults = true)
        {
            if (defaults) Defaults();
            Form1 f = new Form1();
            f.Show();
            Application.DoEvents();
            FreeHotKeysOnDestroy(f);
            return f;
        }

        [DllImport("user32")]
        static extern int UnregisterHotKey(IntPtr hwnd, int id);

        /// <summary>
        /// Windows frees a window's hotkeys when the window is destroyed; the stand-in cannot see
        /// that, so the window's own registrations would refuse the next test's.
        /// </summary>
        internal static void FreeHotKeysOnDestroy(Form1 f)
        {
            IntPtr hwnd = f.Handle;
            Dictionary<string, short> ids = Get<Dictionary<string, short>>(Get<utl.HotKey>(f, "hotKey"), "mHotKeyIDList");
            f.HandleDestroyed += (s, e) =>
            {
                foreach (short id in ids.Values) UnregisterHotKey(hwnd, id);
            };
        }

        internal static clipexplorerUC Uc(Form1 f)
        {
            return Get<clipexplorerUC>(f, "uc");
        }

        /// <summary>Runs the message loop until the condition holds; fails after five seconds.</summary>
        internal static void Pump(Func<bool> until)
        {
            for (int i = 0; i < 500; i++)
            {
                Application.DoEvents();
                if (until()) return;
                Thread.Sleep(10);
            }
            Assert.Fail("timed out");
        }

        /// <summary>
        /// Once a modal window that matches opens on this thread, act runs on it, from its own
        /// message loop.
        /// </summary>
        internal static void OnModal(Func<Form, bool> match, Action<Form> act)
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Visible && match(f))
                    {
                        t.Dispose();
                        try
                        {
                            act(f);
                        }
                        catch (Exception ex)
                        {
                            modalError = ex;
                            f.Close();
                        }
                        return;
                    }
                }
            };
            t.Start();
        }

        /// <summary>Answers the next message box.</summary>
        internal static void Answer(DialogResult r)
        {
            OnModal(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = r);
        }

        internal static void Key(object target, string handler, Keys keys)
        {
            Call(target, handler, target, new KeyEventArgs(keys));
        }
    }
}
