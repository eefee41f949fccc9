using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelroTia.Tests
{
    /// <summary>
    /// Runs an action while a WinForms timer hands every modal dialog that opens inside it, once,
    /// to a handler (by default: close it; a dialog the handler leaves open fails the run), and
    /// returns each dialog as "caption: text".
    /// </summary>
    internal static class ModalDialogs
    {
        public static List<string> CloseAll(Action action) => Handle(action, form => form.Close());

        public static List<string> Handle(Action action, Action<Form> handler)
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>();
            Exception failure = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // A dialog that its handler left open would block the test: it fails instead.
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && handled.Contains(f)).ToList())
                {
                    failure = failure ?? new InvalidOperationException("The dialog stayed open: " + form.Text);
                    form.Close();
                }
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && handled.Add(f)).ToList())
                {
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form);
                    seen.Add(form.Text + ": " + text);
                    try
                    {
                        handler(form);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                        form.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null)
                throw new InvalidOperationException("The dialog's handler failed", failure);
            return seen;
        }
    }
}
