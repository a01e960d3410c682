using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Reaches a form's designer fields and waits for its worker threads while pumping messages.
    /// </summary>
    internal static class FormTestKit
    {
        public static T Field<T>(object owner, string name)
        {
            FieldInfo f = owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)f.GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            MethodInfo m = owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return m.Invoke(owner, args);
        }

        /// <summary>
        /// Shows a form and lets its Load run, as the program does at start.
        /// </summary>
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static bool WaitFor(Func<bool> condition, int milliseconds = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (condition()) return true;
                Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>
        /// Writes a file beside the program for the length of a test, then puts the old text back.
        /// </summary>
        public static IDisposable Beside(string fileName, string text)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            string old = File.Exists(path) ? File.ReadAllText(path) : null;
            File.WriteAllText(path, text);
            return new Restore(() => { if (old == null) File.Delete(path); else File.WriteAllText(path, old); });
        }

        /// <summary>
        /// An open form by its class name (the MyControl dialogs are compiled into both programs).
        /// </summary>
        public static Form OpenForm(string typeName)
        {
            foreach (Form f in Application.OpenForms)
                if (f.GetType().Name == typeName) return f;
            return null;
        }

        /// <summary>
        /// Runs act, which opens a modal dialog of the given class on this thread (its loop runs
        /// inside act), while another thread reads the dialog and asks it to close, again and
        /// again until act returns: a close that comes before the modal loop has started is lost.
        /// Gives what was read, or null when no such dialog opened.
        /// </summary>
        public static T WhileOpen<T>(string typeName, Func<Form, T> read, Action act) where T : class
        {
            T value = null;
            bool returned = false;
            Thread closer = new Thread(() =>
            {
                while (!returned)
                {
                    try
                    {
                        Form dialog = OpenForm(typeName);
                        if (dialog != null && dialog.IsHandleCreated && !dialog.IsDisposed)
                        {
                            value = read(dialog);
                            dialog.BeginInvoke((Action)dialog.Close);
                        }
                    }
                    catch (InvalidOperationException) { } // the dialog closed meanwhile
                    Thread.Sleep(50);
                }
            });
            closer.IsBackground = true;
            closer.Start();
            act();
            returned = true;
            Assert.True(closer.Join(10000));
            return value;
        }

        /// <summary>
        /// The text of the message box (Mono's MessageBox form) that act opens.
        /// </summary>
        public static string MessageOf(Action act)
        {
            return WhileOpen("MessageBoxForm", f => Field<string>(f, "msgbox_text"), act);
        }

        private class Restore : IDisposable
        {
            private readonly Action _undo;
            public Restore(Action undo) { _undo = undo; }
            public void Dispose() { _undo(); }
        }
    }
}
