using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PatientCards.Tests
{
    /// <summary>
    /// Runs an action that may open modal windows (message boxes, dialogs): each one that opens is
    /// handed to answer, which may fill it in, and is then closed with the result answer gives
    /// (OK when there is no answer). Returns the texts of the windows, a message box by its message.
    /// </summary>
    public static class Dialogs
    {
        public static List<string> Run(Action action, Func<Form, DialogResult> answer = null)
        {
            List<string> seen = new List<string>();
            HashSet<Form> handled = new HashSet<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Modal || !form.Visible || handled.Contains(form)) continue;
                    handled.Add(form);
                    FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    seen.Add(message != null ? (string)message.GetValue(form) : form.Text);
                    DialogResult result = answer == null ? DialogResult.OK : answer(form);
                    if (!form.IsDisposed && form.Visible) form.DialogResult = result;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }
    }
}
