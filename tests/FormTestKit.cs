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
        /// The text of the message box that is open (Mono's MessageBox form), which is asked to
        /// close; null while there is none.
        /// </summary>
        public static string TakeMessageBox()
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType().Name != "MessageBoxForm") continue;
                string text = Field<string>(f, "msgbox_text");
                f.BeginInvoke((Action)f.Close);
                return text;
            }
            return null;
        }

        /// <summary>
        /// Asks a dialog that another thread shows modally to close, again and again until done:
        /// a close that comes before the dialog's modal loop has started is lost.
        /// </summary>
        public static bool CloseUntil(Form dialog, Func<bool> done)
        {
            return WaitFor(() =>
            {
                if (dialog.IsHandleCreated && !dialog.IsDisposed) dialog.BeginInvoke((Action)dialog.Close);
                return done();
            });
        }

        private class Restore : IDisposable
        {
            private readonly Action _undo;
            public Restore(Action undo) { _undo = undo; }
            public void Dispose() { _undo(); }
        }
    }
}
