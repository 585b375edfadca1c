using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Base.Data.Settings;
using Xunit;
using AppSettings = Base.Data.Settings.ApplicationSettings.AppSettings;

namespace RegisterAdmin.Tests
{
    /// <summary>
    /// A copy of the sample company and settings files in a temporary folder, and a way to answer
    /// the modal dialogs a job opens by pressing their own buttons.
    /// </summary>
    static class TestSupport
    {
        public static string Root = FindRoot();

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "adk")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        /// <summary>
        /// Copies the sample company into a new temporary folder and points the app settings at it
        /// and at settings files there (the shipped ones), joined with a backslash as the program
        /// joins them. Returns the temporary folder.
        /// </summary>
        public static string NewCompany()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ra_" + Path.GetRandomFileName());
            string company = Path.Combine(dir, "Exempelforetag");
            Directory.CreateDirectory(company);
            foreach (string f in Directory.GetFiles(Path.Combine(Root, "stubs", "adk", "companies", "Exempelforetag")))
                File.Copy(f, Path.Combine(company, Path.GetFileName(f)));
            foreach (string n in new[] { "article", "customer", "supplier" })
            {
                File.Copy(Path.Combine(Root, "BRANELIAImport", n + "_settings.xml"), Path.Combine(dir, n + "_settings.xml"));
                AppSettings.FILE.SetValue(n.ToUpper() + "_SETTINGS_FILE", dir + "\\" + n + "_settings.xml");
            }
            AppSettings.FILE.SetValue("APP_SERIAL_NR", "");
            AppSettings.FILE.SetValue("BRANELIA_PROGRAM_PATH", dir);
            AppSettings.FILE.SetValue("BRANELIA_COMPANY_PATH", dir);
            AppSettings.FILE.SetValue("BRANELIA_SELECTED_COMPANY_PATH", dir + "\\Exempelforetag");
            AppSettings.FILE.SetValue("BRANELIA_SELECTED_COMPANY_NAME", "Exempelföretaget AB");
            AppSettings.FILE.SaveData(Path.Combine(dir, "app_settings.xml"));
            return dir;
        }

        /// <summary>
        /// Answers, in order, the modal dialogs that open while action runs, and returns their
        /// titles. An answer is the text of the button to press; "=path" types path into a file
        /// dialog and presses Save or Open; an Action&lt;Form&gt; does what it likes with the dialog.
        /// A dialog that opens when no answer is left, or that the next answer does not fit for 20
        /// seconds, is closed and its title listed after "!".
        /// </summary>
        public static List<string> Answering(Action action, params object[] answers)
        {
            var titles = new List<string>();
            var queue = new Queue<object>(answers);
            var timer = new Timer { Interval = 50 };
            DateTime answered = DateTime.Now;
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null)
                    return;
                if (queue.Count == 0 || DateTime.Now - answered > TimeSpan.FromSeconds(20))
                {
                    titles.Add("!" + dialog.Text);
                    dialog.Close();
                    return;
                }
                object answer = queue.Peek();
                string text = answer as string;
                Action act = null;
                if (text != null && text.StartsWith("="))
                {
                    string path = text.Substring(1);
                    text = FindAll<Button>(dialog).Any(b => b.Text == "Save") ? "Save" : "Open";
                    // The file name box is the one that can be typed in.
                    ComboBox box = FindAll<ComboBox>(dialog).First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    act = () => box.Text = path;
                }
                Button button = text == null ? null : FindAll<Button>(dialog).FirstOrDefault(b => b.Text == text && b.Enabled && b.Visible);
                if (text != null && button == null)
                    return;
                queue.Dequeue();
                answered = DateTime.Now;
                titles.Add(dialog.Text);
                // Pressed from the message loop rather than from this handler, so a dialog that
                // the press opens is answered by later ticks.
                dialog.BeginInvoke(button == null ? (Action)(() => ((Action<Form>)answer)(dialog)) : () => { act?.Invoke(); button.PerformClick(); });
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.Empty(queue);
            return titles;
        }

        /// <summary>
        /// Puts a panel on a shown form that it fills, as MainApplication holds it.
        /// </summary>
        public static T Host<T>(T panel) where T : Control
        {
            var form = new Form();
            panel.Dock = DockStyle.Fill;
            form.Controls.Add(panel);
            form.Show();
            return panel;
        }

        /// <summary>
        /// Presses a register's Starta Export on its Exportera tab and saves to file.
        /// </summary>
        public static void Export(Control panel, string file)
        {
            var tabs = Find<TabControl>(panel, "TopTabControl");
            tabs.SelectedIndex = 1;
            Answering(() => Find<Button>(panel, "StartExportButton").PerformClick(), "=" + file);
            tabs.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads a settings file as the program does.
        /// </summary>
        public static ISettings Load(string file)
        {
            var settings = new ISettings();
            settings.LoadData(file);
            return settings;
        }

        public static IEnumerable<T> FindAll<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T t) yield return t;
                foreach (T inner in FindAll<T>(c)) yield return inner;
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static ToolStripItem Menu(Control parent, string text)
        {
            return FindAll<ToolStrip>(parent).SelectMany(s => Items(s.Items)).First(i => i.Text == text);
        }

        static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem i in items)
            {
                yield return i;
                if (i is ToolStripDropDownItem d)
                    foreach (ToolStripItem inner in Items(d.DropDownItems)) yield return inner;
            }
        }
    }
}
