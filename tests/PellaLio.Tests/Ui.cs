using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PellaLio.Tests
{
    /// <summary>Drives a screen as a user would: finds its controls by name and clicks its buttons.</summary>
    static class Ui
    {
        public static T Find<T>(Form form, string name) where T : Control
        {
            Control[] found = form.Controls.Find(name, true);
            if (found.Length == 0)
                throw new ArgumentException(form.Name + " has no control " + name);
            return (T)found[0];
        }

        public static void Type(Form form, string name, string text) => Find<Control>(form, name).Text = text;

        /// <summary>Clicks the button; any dialog it opens is answered and its caption returned.</summary>
        public static List<string> Click(Form form, string name)
        {
            using (DialogGuard guard = new DialogGuard(form))
            {
                Find<Button>(form, name).PerformClick();
                return guard.Captions;
            }
        }

        /// <summary>Raises a control's event as the user's action does, through its protected On... method ("OnClick", "OnCellDoubleClick").</summary>
        public static void Raise(Control control, string method, EventArgs e) =>
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });

        /// <summary>Runs the action; each modal dialog it opens is first handed to <paramref name="answer"/> (to pick a row, say), then closed if still open.</summary>
        public static void Answer(Form owner, Action action, Action<Form> answer)
        {
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                        if (open != owner && open.Modal)
                        {
                            answer(open);
                            if (!open.IsDisposed)
                                open.Close();
                        }
                };
                timer.Start();
                action();
            }
        }
    }

    /// <summary>
    /// Answers every dialog (message box or other modal form) that opens while it lives: a timer
    /// on the test's thread, which keeps ticking inside the dialog's modal loop, closes each one and
    /// notes its caption. So a test never hangs on a modal dialog.
    /// </summary>
    sealed class DialogGuard : IDisposable
    {
        public readonly List<string> Captions = new List<string>();
        readonly Form owner;
        readonly Timer timer = new Timer { Interval = 100 };

        public DialogGuard(Form owner)
        {
            this.owner = owner;
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    if (open != owner && open.Modal)
                    {
                        Captions.Add(open.Text);
                        open.Close();
                    }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
