/*
 * Covers start-up and shutdown of the main window. A normal start fills the status bar, and a
 * first run shows License and then Preferences. Exit and the close box both save position, size
 * and language for the next LoadSettings. Hover hints are checked by invoking the controls'
 * protected mouse handlers directly.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using LibraryECC;
using Xunit;

namespace ExtendedCurrencyConverter.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsDataSourceAndReady()
        {
            ExCurrConv form = Ui.Start();
            Assert.Equal(Locale.dataSourceCNBNameLong, Ui.Get<ToolStripStatusLabel>(form, "DataSourceToolStripStatusLabel").Text);
            Assert.Equal("Ready", Ui.Status(form));
            // The issue date comes from the stub daily list that Ui.Start copied.
            Assert.Equal("12/11/2026", Ui.Get<ToolStripStatusLabel>(form, "ExchangeRatesListIssueDateToolStripStatusLabel").Text);
            Ui.AssertLaidOut(form);
            form.Dispose();
        }

        [Fact]
        public void FirstStartShowsLicenseThenPreferencesThatOnlyOkCloses()
        {
            ExCurrConv form = null;
            // Ui.Start runs inside Modal because the first-run dialogs open modally during
            // start-up and block until they are closed.
            var titles = Ui.Modal(() => form = Ui.Start(true), dialog =>
            {
                // The License dialog comes first and is closed normally; any other dialog here is
                // Preferences.
                if (dialog is License)
                {
                    Ui.Click(dialog, "CloseButton");
                    return;
                }
                // On the first run Preferences cannot be cancelled or closed from the title bar,
                // so OK is the only way out.
                Assert.False(Ui.Get<Button>(dialog, "CancelPreferencesButton").Enabled);
                Assert.False(dialog.ControlBox);
                Ui.Click(dialog, "OKButton");
            });
            Assert.Equal(new[] { "License", "Preferences" }, titles);
            // Closing with OK clears the first-run flag in the stored settings.
            Assert.False(new Properties.Settings().isFirstRun);
            Assert.True(form.Visible && form.Enabled);
            form.Dispose();
        }

        [Fact]
        public void ExitAndCloseBoxSaveSettingsForNextStart()
        {
            ExCurrConv form = Ui.Start();
            Ui.Click(form, "CestinaToolStripMenuItem");
            // This flag makes the window's location persist, as the checks below confirm; size
            // saving is already on by default.
            ApplicationSettings.saveMainFormPosition = true;
            form.Location = new Point(30, 40);
            form.Size = new Size(850, 500);
            Ui.Click(form, "ExitToolStripMenuItem");

            // Reloading the statics from stored settings mimics the next start, and the new window
            // reads them when it is shown.
            ApplicationSettings.LoadSettings();
            ExCurrConv next = new ExCurrConv();
            next.Show();
            Assert.Equal(new Point(30, 40), next.Location);
            Assert.Equal(new Size(850, 500), next.Size);
            Assert.Equal("Převést", Ui.Get<Button>(next, "ConvertButton").Text);

            Ui.Click(next, "EnglishToolStripMenuItem");
            // Close takes the close-box path, which must save settings the same way Exit does.
            next.Close();
            ApplicationSettings.LoadSettings();
            // The English item stores the first culture in CultureArray.
            Assert.Equal(Locale.CultureArray[0], ApplicationSettings.language);
            // Exit and the close box each post a quit message to the first window thread; a short
            // modal loop takes each one, so later dialogs are not ended by it.
            for (int i = 0; i < 2; i++) Ui.Modal(() => new Form().ShowDialog());
        }

        private static void Hover(object item, string mouse)
        {
            // OnMouseEnter and OnMouseLeave are protected, so they are found by reflection on the
            // runtime type and invoked with empty event arguments.
            item.GetType().GetMethod("OnMouse" + mouse, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void StatusBarShowsHintOnHover()
        {
            ExCurrConv form = Ui.Start();
            Hover(Ui.Get<Button>(form, "ConvertButton"), "Enter");
            Assert.Equal("Converts the amount into the target currency", Ui.Status(form));
            // Leaving a control restores "Ready".
            Hover(Ui.Get<Button>(form, "ConvertButton"), "Leave");
            Assert.Equal("Ready", Ui.Status(form));
            Hover(Ui.Get<ToolStripMenuItem>(form, "CalcToolStripMenuItem"), "Enter");
            Assert.Equal("Starts the calculator", Ui.Status(form));
            Hover(Ui.Get<ToolStripStatusLabel>(form, "DataSourceToolStripStatusLabel"), "Enter");
            Assert.Equal("Source of the exchange rates", Ui.Status(form));
            form.Dispose();
        }
    }
}
