using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Xunit;

namespace Tests.Network
{
    // The network programs' windows are driven one at a time on the test thread.
    [CollectionDefinition("NetworkWinForms", DisableParallelization = true)]
    public class NetworkWinFormsCollection { }

    static class Ui
    {
        // Pumps window messages until the condition holds (fails after the timeout).
        public static void Until(Func<bool> condition, int ms = 10000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(sw.ElapsedMilliseconds < ms, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        // Runs body on this thread; every window it opens that matches (message boxes by default)
        // is handed to onForm (which may set it up) and closed. Returns the captions and texts seen.
        public static System.Collections.Generic.List<string> Dismissing(Action body, Func<Form, bool> match = null, Action<Form> onForm = null)
        {
            var seen = new System.Collections.Generic.List<string>();
            match = match ?? (f => f.GetType().Name == "MessageBoxForm");
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                    if (f.Visible && match(f))
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        seen.Add(f.Text + ": " + (text != null ? text.GetValue(f) : ""));
                        onForm?.Invoke(f);
                        // A message box shown by a worker thread belongs to that thread.
                        if (f.InvokeRequired) f.BeginInvoke(new Action(f.Close));
                        else if (f.Visible) f.Close();
                    }
            };
            timer.Start();
            try { body(); }
            finally { timer.Dispose(); }
            return seen;
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }
    }
}
