/*
 * Exercises the Preferences dialog opened from the main window. The dialog shows the static
 * ApplicationSettings on load and writes them to the stored user settings only on OK. It can also
 * reset the current tab or all tabs, and it runs the data-source and regional-settings actions.
 * Checks of saved values read a fresh Properties.Settings instance, so they see what was
 * persisted. Each test begins from default settings through Ui.Start.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ExtendedCurrencyConverter.Tests
{
    public class PreferencesTests
    {
        /// <summary>
        /// Shorthand for reaching one of the dialog's check boxes by its field name.
        /// </summary>
        private static CheckBox Check(Form dialog, string name)
        {
            return Ui.Get<CheckBox>(dialog, name);
        }

        [Fact]
        public void LoadShowsCurrentSettings()
        {
            ExCurrConv form = Ui.Start();
            ApplicationSettings.saveMainFormPosition = true;
            ApplicationSettings.defaultCurrency = "EUR";
            // A data source of 3 still shows the first entry of the sources list selected.
            ApplicationSettings.dataSource = 3;
            Ui.Modal(() => Ui.Click(form, "PreferencesToolStripMenuItem"), dialog =>
            {
                Assert.True(Check(dialog, "MainFormSizeCheckBox").Checked);
                Assert.True(Check(dialog, "MainFormPositionCheckBox").Checked);
                // Ui.Start turns updates off, so the update box starts cleared.
                Assert.False(Check(dialog, "ExchangeRatesUpdateCheckBox").Checked);
                Assert.Equal(0, Ui.Get<ListBox>(dialog, "DataSourcesListBox").SelectedIndex);
                Assert.StartsWith("EUR", (string)Ui.Get<ListBox>(dialog, "DefaultCurrencyListBox").SelectedItem);
                // Cancel is enabled because Ui.Start marks the run as past the first one.
                Assert.True(Ui.Get<Button>(dialog, "CancelPreferencesButton").Enabled);
                Ui.AssertLaidOut(dialog);
            });
            form.Dispose();
        }

        [Fact]
        public void OkSavesSettingsAndResetsMainWindow()
        {
            ExCurrConv form = Ui.Start();
            // The size differs from the default so that the reset on OK can be seen.
            form.Size = new Size(900, 600);
            Ui.Modal(() => Ui.Click(form, "PreferencesToolStripMenuItem"), dialog =>
            {
                Check(dialog, "MainFormPositionCheckBox").Checked = true;
                Check(dialog, "MainFormSizeCheckBox").Checked = false;
                // Clearing the size box also clears and disables the position box, so position is
                // saved only together with size.
                Assert.False(Check(dialog, "MainFormPositionCheckBox").Checked);
                Assert.False(Check(dialog, "MainFormPositionCheckBox").Enabled);
                Ui.Pick(dialog, "DefaultCurrencyListBox", "USD");
                Ui.Click(dialog, "OKButton");
            });
            // With size saving off, OK restores the default 800×480 size centred in the primary
            // working area. On a 1920×1040 area the location would be (560, 280).
            Assert.Equal(new Size(800, 480), form.Size);
            Rectangle screen = Screen.PrimaryScreen.WorkingArea;
            Assert.Equal(new Point((screen.Width - 800) / 2, (screen.Height - 480) / 2), form.Location);
            // A new Settings instance loads the stored values, which shows that OK persisted them.
            Properties.Settings saved = new Properties.Settings();
            Assert.False(saved.saveMainFormSize);
            Assert.Equal("USD", saved.defaultCurrency);
            // OK also records that the first run is over.
            Assert.False(saved.isFirstRun);
            form.Dispose();
        }

        [Fact]
        public void CancelKeepsSettings()
        {
            ExCurrConv form = Ui.Start();
            Ui.Modal(() => Ui.Click(form, "PreferencesToolStripMenuItem"), dialog =>
            {
                Check(dialog, "MainFormSizeCheckBox").Checked = false;
                Ui.Pick(dialog, "DefaultCurrencyListBox", "USD");
                Ui.Click(dialog, "CancelPreferencesButton");
            });
            // Cancel leaves the defaults from Ui.Start untouched: size saving on and CZK as the
            // currency.
            Assert.True(ApplicationSettings.saveMainFormSize);
            Assert.Equal("CZK", ApplicationSettings.defaultCurrency);
            form.Dispose();
        }

        [Fact]
        public void DefaultResetsCurrentTabOrAllTabs()
        {
            ExCurrConv form = Ui.Start();
            Ui.Modal(() => Ui.Click(form, "PreferencesToolStripMenuItem"), dialog =>
            {
                ListBox currency = Ui.Get<ListBox>(dialog, "DefaultCurrencyListBox");
                Check(dialog, "ExchangeRatesUpdateCheckBox").Checked = false;
                Ui.Pick(dialog, "DefaultCurrencyListBox", "USD");
                // Tab 2 holds the default currency, while the update check box is on another tab.
                Ui.Get<TabControl>(dialog, "PreferencesTabControl").SelectedIndex = 2;
                // Resetting only the current tab restores CZK but keeps the update box cleared.
                Ui.Click(dialog, "CurrentTabToolStripMenuItem");
                Assert.StartsWith("CZK", (string)currency.SelectedItem);
                Assert.False(Check(dialog, "ExchangeRatesUpdateCheckBox").Checked);
                Ui.Pick(dialog, "DefaultCurrencyListBox", "USD");
                // Resetting all tabs also restores update checking, whose default is on.
                Ui.Click(dialog, "AllTabsToolStripMenuItem");
                Assert.StartsWith("CZK", (string)currency.SelectedItem);
                Assert.True(Check(dialog, "ExchangeRatesUpdateCheckBox").Checked);
            });
            form.Dispose();
        }

        [Fact]
        public void DataSourceInformationAndMakeDefault()
        {
            ExCurrConv form = Ui.Start();
            System.Collections.Generic.List<string> boxes = null;
            Ui.Modal(() => Ui.Click(form, "PreferencesToolStripMenuItem"), dialog =>
            {
                Ui.Get<TabControl>(dialog, "PreferencesTabControl").SelectedIndex = 1;
                // Information opens a nested box whose title names the source.
                boxes = Ui.Modal(() => Ui.Click(dialog, "DataSourcesInformationButton"));
                ApplicationSettings.dataSource = 3;
                // Make default sets the data source back to 0.
                Ui.Click(dialog, "DataSourcesMakeDefaultButton");
            });
            Assert.Equal(new[] { "Information: CNB" }, boxes);
            Assert.Equal(0, ApplicationSettings.dataSource);
            form.Dispose();
        }

        [Fact]
        public void RegionalSettingsRunsControlPanel()
        {
            ExCurrConv form = Ui.Start();
            // Regional settings runs control.exe, found first on PATH as the script that leaves
            // the marker.
            string marker = Ui.FakeProgram("control.exe");
            Ui.Modal(() => Ui.Click(form, "PreferencesToolStripMenuItem"), dialog =>
            {
                Ui.Get<TabControl>(dialog, "PreferencesTabControl").SelectedIndex = 2;
                Ui.Click(dialog, "RegionalSettingsButton");
                // The wait happens inside the dialog callback because the launch occurs while
                // Preferences is still open.
                Assert.True(Ui.WaitFor(marker));
            });
            form.Dispose();
        }
    }
}
