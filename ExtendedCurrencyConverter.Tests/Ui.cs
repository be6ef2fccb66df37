using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LibraryECC;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ExtendedCurrencyConverter.Tests
{
    /// <summary>
    /// Starts the program as Program.Main joins it, on the stubs' rate lists, and reaches the
    /// windows' private controls and handlers.
    /// </summary>
    internal static class Ui
    {
        public static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs"));

        /// <summary>
        /// Default settings, the stubs' lists as the data files, updates off and past the first
        /// run; then the main window built and shown.
        /// </summary>
        public static ExCurrConv Start(bool firstRun = false)
        {
            Properties.Settings settings = new Properties.Settings();
            foreach (SettingsProperty property in settings.Properties)
            {
                if (property.Attributes[typeof(UserScopedSettingAttribute)] != null)
                    settings[property.Name] = new SettingsPropertyValue(property).PropertyValue;
            }
            settings.Save();
            ExchangeRates.dataSource = 0;
            ExchangeRates.LoadDataSource();
            Directory.CreateDirectory(ExchangeRates.xmlDataFolderPath);
            File.Copy(Path.Combine(Stubs, "denni_kurz.xml"), ExchangeRates.xmlDataFilePath[0], true);
            File.Copy(Path.Combine(Stubs, "kurzy.xml"), ExchangeRates.xmlDataFilePath[1], true);
            ApplicationSettings.LoadSettings();
            ApplicationSettings.isFirstRun = firstRun;
            ApplicationSettings.updateExchangeRates = false;
            ExCurrConv form = new ExCurrConv();
            form.Show();
            return form;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        public static void Click(object owner, string item)
        {
            object control = Get<object>(owner, item);
            if (control is Button) ((Button)control).PerformClick();
            else ((ToolStripItem)control).PerformClick();
        }

        public static void Pick(object owner, string listBox, string code)
        {
            ListBox box = Get<ListBox>(owner, listBox);
            box.SelectedIndex = box.Items.Cast<string>().ToList().FindIndex(item => item.StartsWith(code));
        }

        /// <summary>
        /// Types into the amount box as a user would: KeyDown, then KeyPress, then the box's own
        /// edit when the key is not handled. '\b' is Backspace, '\r' Enter, '\x7f' Delete.
        /// </summary>
        public static void Type(ExCurrConv form, string keys)
        {
            TextBox box = Get<TextBox>(form, "FromTextBox");
            foreach (char c in keys)
            {
                Keys key = c == '\b' ? Keys.Back : c == '\r' ? Keys.Enter : c == '\x7f' ? Keys.Delete : Keys.A;
                Call(form, "FromTextBox_KeyDown", box, new KeyEventArgs(key));
                if (key == Keys.Delete) continue;
                KeyPressEventArgs press = new KeyPressEventArgs(c);
                Call(form, "FromTextBox_KeyPress", box, press);
                if (press.Handled) continue;
                box.Text = c == '\b' ? box.Text.Substring(0, box.TextLength - 1) : box.Text + c;
                box.SelectionStart = box.TextLength;
            }
        }

        public static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        /// <summary>
        /// Puts a program of that name first on PATH that leaves a marker file when run; returns
        /// the marker's path.
        /// </summary>
        public static string FakeProgram(string name)
        {
            string folder = NewFolder();
            string program = Path.Combine(folder, name);
            File.WriteAllText(program, "#!/bin/sh\ntouch \"$0.ran\"\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + program + "\"").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", folder + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            return program + ".ran";
        }

        public static bool WaitFor(string file)
        {
            for (int i = 0; i < 50 && !File.Exists(file); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
            return File.Exists(file);
        }

        /// <summary>
        /// Every visible control has a size, lies wholly inside its parent and overlaps none of
        /// its siblings.
        /// </summary>
        public static void AssertLaidOut(Control parent)
        {
            List<Control> children = parent.Controls.Cast<Control>().Where(child => child.Visible).ToList();
            foreach (Control child in children)
            {
                Xunit.Assert.True(child.Width > 0 && child.Height > 0 && parent.ClientRectangle.Contains(child.Bounds), child.Name + " " + child.Bounds + " in " + parent.ClientRectangle);
                Control overlapped = children.FirstOrDefault(other => other != child && other.Bounds.IntersectsWith(child.Bounds));
                Xunit.Assert.True(overlapped == null, child.Name + " overlaps " + (overlapped == null ? "" : overlapped.Name));
                if (child is Panel || child is GroupBox || child is TabControl) AssertLaidOut(child);
            }
        }

        public static string Status(ExCurrConv form)
        {
            return Get<ToolStripStatusLabel>(form, "StatusToolStripStatusLabel").Text;
        }

        /// <summary>
        /// Runs open, which shows modal windows; each one on screen is handed to onShown, then
        /// closed if still open. Returns their titles in order.
        /// </summary>
        public static List<string> Modal(Action open, Action<Form> onShown = null)
        {
            List<string> titles = new List<string>();
            List<Form> seen = new List<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal && form.Visible && !seen.Contains(form));
                if (dialog == null) return;
                seen.Add(dialog);
                titles.Add(dialog.Text);
                timer.Stop();
                if (onShown != null) onShown(dialog);
                if (!dialog.IsDisposed && dialog.Visible) dialog.Close();
                timer.Start();
            };
            timer.Start();
            open();
            timer.Dispose();
            return titles;
        }
    }
}
