using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using VisualCalculator.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VisualCalculator.Tests
{
    /// <summary>
    /// The real calculator window, shown on one UI thread that all tests share, with its settings
    /// reset to their defaults. Controls are found by the names the designer gives them.
    /// </summary>
    public sealed class Calculator : IDisposable
    {
        static readonly Control Host = StartUI();

        static Control StartUI()
        {
            Control Created = null;
            ManualResetEvent Ready = new ManualResetEvent(false);
            Thread UI = new Thread(() =>
            {
                try
                {
                    Created = new Control();
                    IntPtr Handle = Created.Handle;
                }
                finally { Ready.Set(); }
                Application.Run();
            });
            UI.SetApartmentState(ApartmentState.STA);
            UI.IsBackground = true;
            UI.Start();
            Ready.WaitOne();
            return Created;
        }

        /// <summary>Runs the body on the UI thread and rethrows what it throws.</summary>
        public static void Run(Action Body)
        {
            ExceptionDispatchInfo Failure = null;
            Host.Invoke((MethodInvoker)(() =>
            {
                try { Body(); }
                catch (Exception e) { Failure = ExceptionDispatchInfo.Capture(e); }
            }));
            if (Failure != null) Failure.Throw();
        }

        /// <summary>Runs the job on the UI thread with a calculator started from default settings.</summary>
        public static void Run(Action<Calculator> Job)
        {
            Run(() =>
            {
                using (Calculator C = new Calculator()) Job(C);
            });
        }

        /// <summary>Runs the body on the calling thread in the named culture, then restores the culture.</summary>
        public static void InCulture(string Name, Action Body)
        {
            System.Globalization.CultureInfo Before = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(Name);
            try { Body(); }
            finally { Thread.CurrentThread.CurrentCulture = Before; }
        }

        public readonly FormVisualCalculator Form;

        /// <summary>Starts the calculator; a restart keeps the saved settings, else they are reset.</summary>
        public Calculator(bool Restart = false)
        {
            if (!Restart) Settings.Default.Reset();
            Form = new FormVisualCalculator();
            Form.Show();
            Form.ActiveControl = Get<TextBox>("NumberBox");
            Application.DoEvents();
        }

        public void Dispose()
        {
            if (!Form.IsDisposed) Form.Close();
        }

        public T Get<T>(string Name) where T : Control
        {
            return (T)Form.Controls.Find(Name, true).Single();
        }

        public string Box { get { return Get<TextBox>("NumberBox").Text; } }

        public bool ErrorShown { get { return Get<PictureBox>("PictureError").Visible; } }

        public string[] History { get { return Get<ListBox>("HistoryListBox").Items.Cast<object>().Select(o => o.ToString()).ToArray(); } }

        /// <summary>The open window of the given class.</summary>
        public static Form Window(string ClassName)
        {
            return Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == ClassName);
        }

        public void Click(params string[] Buttons)
        {
            foreach (string Name in Buttons) Get<Button>(Name).PerformClick();
        }

        public void Menu(string Name)
        {
            MenuItem(Name).PerformClick();
        }

        ToolStripItem MenuItem(string Name)
        {
            return MenuItem(Get<MenuStrip>("MainMenu").Items, Name);
        }

        static ToolStripItem MenuItem(ToolStripItemCollection Items, string Name)
        {
            foreach (ToolStripItem Item in Items)
            {
                ToolStripItem Found = Item.Name == Name ? Item : Item is ToolStripMenuItem ? MenuItem(((ToolStripMenuItem)Item).DropDownItems, Name) : null;
                if (Found != null) return Found;
            }
            return null;
        }

        /// <summary>Types into the text field in the menu bar and presses Enter.</summary>
        public void Type(string Text)
        {
            ToolStripTextBox Field = (ToolStripTextBox)MenuItem("NumberTextBox");
            Field.Text = Text;
            Raise(Field.TextBox, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        public void Key(Keys Key)
        {
            Raise(Form, "OnKeyDown", new KeyEventArgs(Key));
        }

        /// <summary>Calls a control's protected On... method, as Windows does for a real event.</summary>
        public static void Raise(Control Target, string Method, EventArgs Args)
        {
            Target.GetType().GetMethod(Method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { Args.GetType() }, null).Invoke(Target, new object[] { Args });
        }

        /// <summary>The message of one of Mono's message boxes, which draws it rather than holding a label.</summary>
        public static string MessageText(Form Box)
        {
            return (string)Box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Box);
        }

        /// <summary>Every text that a window and its controls show.</summary>
        public static string AllText(Control Window)
        {
            return Window.Text + "\n" + string.Join("\n", Window.Controls.Cast<Control>().Select(AllText));
        }

        /// <summary>
        /// Does Trigger, which opens a modal window; Answer gets that window once it shows, and the
        /// window is closed after it.
        /// </summary>
        public static void Modal(Action Trigger, Action<Form> Answer)
        {
            Form[] Before = Application.OpenForms.Cast<Form>().ToArray();
            ExceptionDispatchInfo Failure = null;
            System.Windows.Forms.Timer Poll = new System.Windows.Forms.Timer { Interval = 100 };
            Poll.Tick += (s, e) =>
            {
                Form Dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !Before.Contains(f) && f.Visible && f.Modal);
                if (Dialog == null) return;
                Poll.Stop();
                try { Answer(Dialog); }
                catch (Exception x) { Failure = ExceptionDispatchInfo.Capture(x); }
                if (Dialog.Visible) Dialog.Close();
            };
            Poll.Start();
            Trigger();
            Poll.Dispose();
            if (Failure != null) Failure.Throw();
        }
    }
}
