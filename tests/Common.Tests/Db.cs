using System;
using System.Threading;
using System.Windows.Forms;
using Frame.Database;
using Xunit;

// Forms and the shared connection are not for parallel use.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Common.Tests
{
    /// <summary>Test helpers: rows on the real database, and closing the message boxes a path shows.</summary>
    public static class Db
    {
        public static int Exec(string sql, params object[] args) { return base_db.dbFunction.Execute(sql, args); }
        public static object Scalar(string sql, params object[] args) { return base_db.dbFunction.ExecuteScalar(sql, args); }

        /// <summary>Runs action while a timer closes every message box it opens; returns their texts.</summary>
        public static System.Collections.Generic.List<string> CloseBoxes(Action action, DialogResult answer = DialogResult.OK)
        {
            var texts = new System.Collections.Generic.List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        texts.Add(string.Join(" ", Texts(f)));
                        f.DialogResult = answer;
                        f.Close();
                        break;
                    }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>A private control (or field) of a form, declared on it or on a base form.</summary>
        public static T F<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        public static void Click(Form f, string button) { F<Button>(f, button).PerformClick(); }

        public static T Shown<T>(T f) where T : Form { f.Show(); Application.DoEvents(); return f; }

        /// <summary>Runs trigger while a timer answers the dialog of type T that it opens.</summary>
        public static void Answer<T>(Action<T> answer, Action trigger) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T d = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OfType<T>(Application.OpenForms), x => x.Visible);
                if (d == null) return;
                timer.Stop();
                answer(d);
            };
            timer.Start();
            try { trigger(); } finally { timer.Stop(); timer.Dispose(); }
        }

        static System.Collections.Generic.IEnumerable<string> Texts(Control c)
        {
            if (!string.IsNullOrEmpty(c.Text)) yield return c.Text;
            // Mono's message box draws its message itself: it is in a field, not in a child control.
            var message = c.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            if (message != null) yield return (string)message.GetValue(c);
            foreach (Control k in c.Controls) foreach (string t in Texts(k)) yield return t;
        }
    }
}
