using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace VELVARIX7CSharp.Tests
{
    /// <summary>One main window for the tests, as the program starts it, and reflection helpers.</summary>
    internal static class TestMain
    {
        public static readonly FormMain Main = new FormMain();
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static object Get(object o, string field)
        {
            return o.GetType().GetField(field, All).GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, All).Invoke(o, args);
        }

        /// <summary>Runs an event handler (sender null, empty EventArgs).</summary>
        public static void Click(object o, string handler)
        {
            Call(o, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs action; every modal dialog (message box, ShowDialog) it opens is closed after a
        /// moment and its text collected, so that no test waits for a user.
        /// </summary>
        public static List<string> Dismissing(Action action)
        {
            var texts = new List<string>();
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(ToList(Application.OpenForms)))
                    if (f.Modal) { texts.Add(f.Text + ": " + Describe(f)); f.Close(); }
            };
            t.Start();
            try { action(); } finally { t.Stop(); t.Dispose(); }
            return texts;
        }

        static IEnumerable<Form> ToList(FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }

        static string Describe(Form f)
        {
            // Mono's message box draws its text itself and keeps it in a private field.
            FieldInfo fi = f.GetType().GetField("msgbox_text", All);
            return fi != null ? (string)fi.GetValue(f) : "";
        }
    }
}
