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

        /// <summary>
        /// Raises a control's event as the user's action does, through its protected On... method ("OnClick", "OnCellDoubleClick");
        /// an exception of the handler is thrown as itself.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            try
            {
                control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
            }
            catch (TargetInvocationException ex)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }

        /// <summary>A field of the object (a screen's control the designer keeps private or names by a hidden string), declared on its type or a base type.</summary>
        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new ArgumentException(owner.GetType().Name + " has no field " + name);
        }

        /// <summary>Makes current the grid's row whose column holds the value (the cell of that column).</summary>
        public static void Select(DataGridView grid, string column, string value) =>
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value).Cells[column];

        /// <summary>The grid's values of that column, as text.</summary>
        public static List<string> Column(DataGridView grid, string column) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();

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

        /// <summary>Clicks the button of <paramref name="form"/> and answers the dialog it opens with <paramref name="answer"/>; returns the captions of the message boxes shown meanwhile.</summary>
        public static List<string> ClickAnswering(Form form, string button, Action<Form> answer) =>
            Answering(form, () => Find<Button>(form, button).PerformClick(), answer);

        /// <summary>
        /// Runs the action; the first modal dialog it opens, of any type, goes to <paramref name="answer"/> (the message
        /// boxes that the answer's clicks open are closed meanwhile), then is closed if still open; every later dialog is
        /// closed. Returns the captions of those message boxes and later dialogs.
        /// </summary>
        public static List<string> Answering(Form owner, Action action, Action<Form> answer)
        {
            List<string> captions = new List<string>();
            bool answered = false;
            Answer(owner, action, dialog =>
            {
                if (answered)
                {
                    captions.Add(dialog.Text);
                    return;
                }
                answered = true;
                using (DialogGuard guard = new DialogGuard(dialog))
                {
                    answer(dialog);
                    captions.AddRange(guard.Captions);
                }
            });
            return captions;
        }

        /// <summary>Clicks the button; each dialog of type T that it opens goes to <paramref name="answer"/> (see While).</summary>
        public static List<string> Click<T>(Form form, string name, Action<T> answer) where T : Form
            => While(() => Find<Button>(form, name).PerformClick(), answer);

        /// <summary>
        /// Runs <paramref name="open"/>; each modal dialog of type T that opens meanwhile is handed once to
        /// <paramref name="answer"/> (which may fill it and click its buttons), then closed if still open; any other
        /// dialog is closed and its caption returned. The innermost dialog goes first, so a message shown while a
        /// dialog loads is closed before the dialog is answered. A failure inside <paramref name="answer"/> is thrown
        /// afterwards.
        /// </summary>
        public static List<string> While<T>(Action open, Action<T> answer) where T : Form
        {
            List<string> captions = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Exception failure = null;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    if (seen.Add(dialog))
                    {
                        try
                        {
                            if (dialog is T t)
                                answer(t);
                            else
                                captions.Add(dialog.Text);
                        }
                        catch (Exception ex)
                        {
                            failure = failure ?? ex;
                        }
                    }
                    if (!dialog.IsDisposed)
                        dialog.Close();
                    timer.Start();
                };
                timer.Start();
                open();
            }
            if (failure != null)
                throw new InvalidOperationException("Answering a dialog failed: " + failure.Message, failure);
            return captions;
        }

        /// <summary>Presses the dialog's button named or labelled <paramref name="button"/> (a message box's "OK", "Yes").</summary>
        public static void Press(Form dialog, string button)
        {
            Button found = Buttons(dialog).First(b => b.Name == button || b.Text.Replace("&", "") == button);
            found.PerformClick();
        }

        static IEnumerable<Button> Buttons(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is Button b)
                    yield return b;
                foreach (Button inner in Buttons(child))
                    yield return inner;
            }
        }

        /// <summary>
        /// Runs the action; returns the exceptions that escaped the screens' event handlers meanwhile (a Load that fails on
        /// a hidden value), which WinForms hands to Application.ThreadException (Program.cs shows them).
        /// </summary>
        public static List<Exception> Escaping(Action action)
        {
            List<Exception> escaped = new List<Exception>();
            System.Threading.ThreadExceptionEventHandler handler = (s, e) => escaped.Add(e.Exception);
            Application.ThreadException += handler;
            try
            {
                action();
            }
            finally
            {
                Application.ThreadException -= handler;
            }
            return escaped;
        }

        /// <summary>
        /// The main window as Program.cs starts it: a new frmMain in PellaLio.main.frmmain, shown. Its Load connects and
        /// clicks the login item; the login form is answered with the account, every other dialog of the start is closed
        /// and its type added to <paramref name="others"/> (after admin's login: the server settings, which the Load's catch
        /// opens when the account's hidden menu query fails).
        /// </summary>
        public static frmMain MainWindow(string account = "admin", string password = "admin", List<string> others = null)
        {
            frmMain main = new frmMain();
            PellaLio.main.frmmain = main;
            While<Form>(() => main.Show(), dialog =>
            {
                if (dialog is frmdangnhap login)
                {
                    Type(login, "AccountBox", account);
                    Type(login, "txtmatkhau", password);
                    Click(login, "btndongy");
                }
                else
                    others?.Add(dialog.GetType().Name);
            });
            return main;
        }

        /// <summary>The cashier's printer settings that the booking edit reads at load (frmdatban_cashier_sua.LoadPrinterSettings): a printer, one bill.</summary>
        public static void CashierPrinter()
        {
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\TORRATEC\Connect_Cashier"))
            {
                key.SetValue("selectPrinterName", "");
                key.SetValue("numberBill", "1");
            }
        }

        /// <summary>The screen that the main window's selected tab hosts, shown.</summary>
        public static T Tab<T>(frmMain main) where T : Form
        {
            T screen = Assert.IsType<T>(Field<TabControl>(main, "superTabControl1").SelectedTab.Controls.Cast<Control>().Single());
            Assert.True(screen.Visible);
            return screen;
        }

        /// <summary>
        /// Hosts the screen as frmMain puts it in a tab: the named public fields set first, then not top-level, docked in
        /// <paramref name="host"/> (by default a new form, disposed with the screen), both shown.
        /// </summary>
        public static T InTab<T>(T screen, Form host = null, params (string Field, string Value)[] fields) where T : Form
        {
            foreach (var (field, value) in fields)
                screen.GetType().GetField(field).SetValue(screen, value);
            if (host == null)
            {
                Form own = host = new Form();
                screen.Disposed += (s, e) => own.Dispose();
            }
            screen.TopLevel = false;
            screen.Dock = DockStyle.Fill;
            host.Controls.Add(screen);
            host.Show();
            screen.Show();
            return screen;
        }
    }

    /// <summary>
    /// Answers every dialog (message box or other modal form) that opens while it lives: a timer
    /// on the test's thread, which keeps ticking inside the dialog's modal loop, closes each one and
    /// notes its caption. So a test never hangs on a modal dialog. The dialogs already open when it starts
    /// (those the test runs inside) stay open.
    /// </summary>
    sealed class DialogGuard : IDisposable
    {
        public readonly List<string> Captions = new List<string>();
        readonly Form owner;
        readonly Timer timer = new Timer { Interval = 100 };

        public DialogGuard(Form owner)
        {
            this.owner = owner;
            HashSet<Form> inside = new HashSet<Form>(Application.OpenForms.Cast<Form>().Where(f => f.Modal));
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    if (open != owner && open.Modal && !inside.Contains(open))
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

    /// <summary>
    /// The main window as the start shows it, logged in with the first account (admin / admin; its Load then shows the
    /// server dialog, the menu-rights query being hidden: it is closed). Ribbon items are clicked as the user clicks them.
    /// As the start does, it takes the exceptions that the screens' handlers leave (Application.ThreadException): here
    /// into Escaped.
    /// </summary>
    sealed class MainWindow : IDisposable
    {
        public readonly List<Exception> Escaped = new List<Exception>();
        public readonly frmMain Window;

        public MainWindow()
        {
            Application.ThreadException += Escape;
            Window = Ui.MainWindow();
        }

        void Escape(object sender, System.Threading.ThreadExceptionEventArgs e) => Escaped.Add(e.Exception);

        public void Click(string item) => Ui.Field<DevComponents.DotNetBar.ButtonItem>(Window, item).PerformClick();

        /// <summary>The screen that the selected tab hosts, shown.</summary>
        public T Tab<T>() where T : Form => Ui.Tab<T>(Window);

        public void Dispose()
        {
            Window.Dispose();
            Application.ThreadException -= Escape;
        }
    }
}
