using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolbeRel.Tests
{
    /// <summary>Drives the real SolbeRelForm under a display, with LocalApplicationData (XDG_DATA_HOME on Mono)
    /// and the current folder in new temporary folders.</summary>
    public abstract class FormTest : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own fresh data and work
        /// folders.
        /// </summary>
        protected readonly string DataHome = NewFolder();
        protected readonly string WorkFolder = NewFolder();
        private readonly List<Form> forms = new List<Form>();

        protected FormTest()
        {
            // The environment variable and the current folder are process-wide, which is why the
            // assembly turns off parallel tests.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataHome);
            Directory.SetCurrentDirectory(WorkFolder);
        }

        protected string SettingsFile
        {
            get { return Path.Combine(DataHome, "SolbeRel.xml"); }
        }

        protected static string NewFolder()
        {
            // "N" formats the Guid as 32 hex digits without hyphens, so each folder name is
            // unique.
            string path = Path.Combine(Path.GetTempPath(), "solberel-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>Opens the main window as Program.Main does.</summary>
        protected SolbeRelForm Start()
        {
            SolbeRelForm form = new SolbeRelForm();
            forms.Add(form);
            form.Show();
            // Lets messages queued by Show run before the test reads the window.
            Pump(50);
            return form;
        }

        protected static T Get<T>(object owner, string field)
        {
            // GetField returns null for a misspelled or non-private name, so a wrong name fails
            // here with a NullReferenceException.
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>Raises a control's event as the user's action does, through its protected On... method.</summary>
        protected static void Raise(object target, string method, EventArgs args)
        {
            // The On... overload is picked by the runtime type of args.
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { args.GetType() }, null)
                .Invoke(target, new object[] { args });
        }

        protected static void Mouse(object target, string method)
        {
            // Left button, one click, at (5, 5), no wheel movement.
            Raise(target, method, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        protected static string Code(SolbeRelForm form)
        {
            return Get<ToolStripStatusLabel>(form, "statusLabel").Text;
        }

        protected static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            // do-while pumps messages at least once, even for 0 ms.
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            while (DateTime.Now < end);
        }

        /// <summary>Runs an action that opens modal windows; the n-th one is handed to the n-th answer (the last answer
        /// serves the rest), which must close it. A window left open for 10 s is closed. Returns the windows' texts.</summary>
        protected static List<string> WithDialogs(Action action, params Action<Form>[] answers)
        {
            List<string> seen = new List<string>();
            List<Form> handled = new List<Form>();
            int ticks = 0;
            // A Forms timer ticks on the UI thread whenever any message loop runs, including a
            // modal dialog's own loop inside action.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // A copy, because an answer that closes a dialog changes Application.OpenForms
                // during the loop.
                foreach (Form dialog in new List<Form>(OpenDialogs()))
                {
                    if (!handled.Contains(dialog))
                    {
                        handled.Add(dialog);
                        seen.Add(Texts(dialog));
                        // With two answers, the first dialog gets answers[0] and every later one
                        // answers[1]. At least one answer is needed.
                        answers[Math.Min(handled.Count, answers.Length) - 1](dialog);
                    }
                    else if (++ticks > 100)
                    {
                        dialog.Close();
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
                // Stops the timer even when action throws.
                timer.Dispose();
            }
            return seen;
        }

        private static IEnumerable<Form> OpenDialogs()
        {
            foreach (Form form in Application.OpenForms)
            {
                // Modal and visible, so the main window is never handed to an answer.
                if (form.Modal && form.Visible)
                {
                    yield return form;
                }
            }
        }

        /// <summary>Opens the key dialog from the Keys menu, gives the button a new key, and closes with OK or Cancel.
        /// Returns the key the dialog showed for that button.</summary>
        protected static string AssignKey(Form form, string buttonName, Keys key, string close)
        {
            // Stays null when no row has this button's name.
            string shown = null;
            WithDialogs(Get<ToolStripMenuItem>(form, "menuMainkeyAssign").PerformClick, delegate(Form dialog)
            {
                ListView list = Get<ListView>(dialog, "keyListView");
                foreach (ListViewItem item in list.Items)
                {
                    if (item.Text == buttonName)
                    {
                        // Read before the key press, so this is the key the button had when the
                        // dialog opened.
                        shown = item.SubItems[1].Text;
                        item.Selected = true;
                    }
                }
                Raise(list, "OnKeyDown", new KeyEventArgs(key));
                Click(dialog, close);
            });
            return shown;
        }

        /// <summary>The window's title and the texts of all its controls.</summary>
        protected static string Texts(Control control)
        {
            // Texts are joined with "|" depth-first, e.g. "Error|OK" for a window titled Error
            // holding one OK button.
            string text = control.Text;
            foreach (Control child in control.Controls)
            {
                text += "|" + Texts(child);
            }
            return text;
        }

        /// <summary>Clicks the button with this text (without its &amp;) in a dialog.</summary>
        protected static bool Click(Control parent, string text)
        {
            foreach (Control child in parent.Controls)
            {
                // The first match in depth-first order is clicked. The result is false when no
                // button has this text.
                if (child is Button && child.Text.Replace("&", "") == text)
                {
                    ((Button)child).PerformClick();
                    return true;
                }
                if (Click(child, text))
                {
                    return true;
                }
            }
            return false;
        }

        public void Dispose()
        {
            foreach (Form form in forms)
            {
                form.Dispose();
            }
            // Leaves WorkFolder so it is no longer the current folder when deleted.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(DataHome, true);
            Directory.Delete(WorkFolder, true);
        }
    }
}
