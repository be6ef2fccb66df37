/*
 * Shows the preferences dialog, loads its controls from the shared ApplicationSettings and writes
 * them back when the user applies. The constructor fills every caption and both list boxes from
 * Locale, then the Load handler selects the saved values and falls back to the CNB defaults when a
 * saved value is missing or out of range. Apply copies the controls into ApplicationSettings,
 * resizes or recenters the owning window when size or position saving is switched off, and saves.
 * OK runs Apply and then closes, while Cancel only closes. On a first run the dialog can't be
 * cancelled until Apply has cleared the first-run flag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using LibraryECC;

namespace ExtendedCurrencyConverter
{
    partial class Preferences : Form
    {
        /// <summary>
        /// Static, so all dialog instances share it; it is read only for the default main window
        /// size when size saving is turned off.
        /// </summary>
        private static Properties.Settings MySettings = new Properties.Settings();

        public Preferences()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the texts from Locale replace the captions
            // the resource manager just applied.
            LoadLocale();
        }

        private void LoadLocale()
        {
            this.Text = Locale.preferencesWindow;
            ApplyButton.Text = Locale.preferencesButtonApply;
            CancelPreferencesButton.Text = Locale.preferencesButtonCancel;
            DefaultButton.Text = Locale.preferencesButtonDefault;
            OKButton.Text = Locale.preferencesButtonOK;
            this.MainTabPage.Text = Locale.preferencesTabMain;
            MainFormSizeCheckBox.Text = Locale.preferencesCheckMainSize;
            MainFormPositionCheckBox.Text = Locale.preferencesCheckMainPosition;
            ExchangeRatesUpdateCheckBox.Text = Locale.preferencesCheckExchRatesUpdate;
            DataSourcesTabPage.Text = Locale.preferencesTabDataSources;
            DataSourcesLabel.Text = Locale.preferencesLabelDataSources;
            // The data source list gets a single entry, so index 0 is CNB; the Load, Apply and
            // information handlers all rely on this position.
            DataSourcesListBox.Items.Add("[" + DataSourceCNB.DataSourceNumber + "] " + Locale.dataSourceCNBNameLong);
            DataSourcesInformationButton.Text = Locale.preferencesButtonDataSourcesInformation;
            DataSourcesMakeDefaultButton.Text = Locale.preferencesButtonDataSourcesMakeDefault;
            LocalTabPage.Text = Locale.preferencesTabLocal;
            DefaultCurrencyLabel.Text = Locale.preferencesLabelDefaultCurrency;
            // The currencies are added in the order CurrencyNamesList enumerates them, so list
            // position i matches the key position used by IndexOfKey when loading and by Keys[i]
            // when applying.
            DefaultCurrencyListBox.Items.Clear();
            foreach (var entry in Locale.CurrencyNamesList)
            {
                DefaultCurrencyListBox.Items.Add(entry.Key + "\t\t" + entry.Value);
            }
            RegionalSettingsLabel.Text = Locale.preferencesLabelRegionalSettings;
            RegionalSettingsButton.Text = Locale.preferencesButtonRegionalSettings;
        }

        private void Preferences_Load(object sender, EventArgs e)
        {
            // The position setting is read only when size saving is on. Unchecking the size box
            // fires FormSizeCheckBox_CheckedChanged, which clears and disables the position box,
            // because the designer starts that box checked.
            switch (ApplicationSettings.saveMainFormSize)
            {
                case false:
                    MainFormSizeCheckBox.Checked = false;
                    break;
                case true:
                    MainFormSizeCheckBox.Checked = true;
                    switch (ApplicationSettings.saveMainFormPosition)
                    {
                        case false:
                            MainFormPositionCheckBox.Checked = false;
                            break;
                        case true:
                            MainFormPositionCheckBox.Checked = true;
                            break;
                        default:
                            MainFormPositionCheckBox.Checked = false;
                            break;
                    }
                    break;
                default:
                    MainFormSizeCheckBox.Checked = true;
                    switch (ApplicationSettings.saveMainFormPosition)
                    {
                        case false:
                            MainFormPositionCheckBox.Checked = false;
                            break;
                        case true:
                            MainFormPositionCheckBox.Checked = true;
                            break;
                        default:
                            MainFormPositionCheckBox.Checked = false;
                            break;
                    }
                    break;
            }
            switch (ApplicationSettings.updateExchangeRates)
            {
                case false:
                    ExchangeRatesUpdateCheckBox.Checked = false;
                    break;
                case true:
                    ExchangeRatesUpdateCheckBox.Checked = true;
                    break;
                default:
                    ExchangeRatesUpdateCheckBox.Checked = true;
                    break;
            }
            try
            {
                // With one entry in the list, any saved value other than 0 or -1 makes the setter
                // throw, and the catch then selects CNB; -1 clears the selection without throwing.
                DataSourcesListBox.SelectedIndex = ApplicationSettings.dataSource;
            }
            catch (Exception)
            {
                DataSourcesListBox.SelectedIndex = 0;
            }
            try
            {
                DefaultCurrencyListBox.SelectedIndex = Locale.CurrencyNamesList.IndexOfKey(ApplicationSettings.defaultCurrency);
                if (DefaultCurrencyListBox.SelectedIndex == -1)
                    throw new ArgumentException(ApplicationSettings.defaultCurrency);
            }
            catch (Exception)
            {
                // Falls back to the data source's own currency when the saved default is missing
                // or not in the list, where IndexOfKey gives -1 and selects nothing.
                DefaultCurrencyListBox.SelectedIndex = Locale.CurrencyNamesList.IndexOfKey(DataSourceCNB.Currency);
            }
            // On a first run, Cancel and the title bar buttons are hidden or disabled so the
            // dialog can only be left through OK; Apply turns them back on.
            switch (ApplicationSettings.isFirstRun)
            {
                case true:
                    CancelPreferencesButton.Enabled = false;
                    this.ControlBox = false;
                    break;
                default:
                    CancelPreferencesButton.Enabled = true;
                    this.ControlBox = true;
                    break;
            }
        }

        /// <summary>
        /// Context menu for the default button
        /// </summary>
        private void DefaultButton_Click(object sender, EventArgs e)
        {
            // The menu opens 48 pixels above the button's top left corner, so it appears over the
            // button rather than below it.
            DefaultContextMenuStrip.Show(DefaultButton, 0, -48);
        }

        /// <summary>
        /// Restores the same defaults the designer and the Load fallbacks use: size saving on,
        /// position saving off, updates on, CNB as the source and its own currency. Nothing is
        /// saved until Apply.
        /// </summary>
        private void AllTabsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainFormSizeCheckBox.Checked = true;
            MainFormPositionCheckBox.Checked = false;
            ExchangeRatesUpdateCheckBox.Checked = true;
            DataSourcesListBox.SelectedIndex = 0;
            DefaultCurrencyListBox.SelectedIndex = Locale.CurrencyNamesList.IndexOfKey(DataSourceCNB.Currency);
        }

        private void CurrentTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tab indexes follow the order the designer adds the pages: 0 main, 1 data sources, 2
            // local. Any other index resets nothing.
            switch (PreferencesTabControl.SelectedIndex)
            {
                case 0:
                    MainFormSizeCheckBox.Checked = true;
                    MainFormPositionCheckBox.Checked = false;
                    ExchangeRatesUpdateCheckBox.Checked = true;
                    break;
                case 1:
                    DataSourcesListBox.SelectedIndex = 0;
                    break;
                case 2:
                    DefaultCurrencyListBox.SelectedIndex = Locale.CurrencyNamesList.IndexOfKey(DataSourceCNB.Currency);
                    break;
            }
        }

        private void FormSizeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps position saving available only while size saving is on, so a saved position is
            // never kept for a window whose size is not saved.
            switch (MainFormSizeCheckBox.Checked)
            {
                case true:
                    MainFormPositionCheckBox.Enabled = true;
                    break;
                default:
                    MainFormPositionCheckBox.Checked = false;
                    MainFormPositionCheckBox.Enabled = false;
                    break;
            }
        }

        private void RegionalSettingsButton_Click(object sender, EventArgs e)
        {
            // Because the process blocks the UI thread, we'll start it on another one
            try
            {
                // Only errors while creating or starting the thread reach the catch below;
                // failures of the applet itself are reported inside RegionalSettings.
                System.Threading.ThreadStart RegionalSettingsStart = new System.Threading.ThreadStart(RegionalSettings);
                System.Threading.Thread RegionalSettingsThread = new System.Threading.Thread(RegionalSettingsStart);
                RegionalSettingsThread.Start();
            }
            catch (Exception)
            {
                MessageBox.Show(Locale.preferencesErrorRegionalSettingsAppletText, Locale.preferencesErrorRegionalSettingsAppletCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on the worker thread started above and returns only after the applet has closed.
        /// </summary>
        static void RegionalSettings()
        {
            // Since there's no event handler, we have to check for the end of the run manually
            using (System.Diagnostics.Process p = new System.Diagnostics.Process())
            {
                var thisOS = System.Environment.OSVersion;

                p.StartInfo.FileName = "control.exe";

                // Different command lines are needed for Windows Vista, 7 and the other versions
                switch (thisOS.Version.Major)
                {
                    case 6:
                        switch (thisOS.Version.Minor)
                        {
                            case 0:
                                p.StartInfo.Arguments = "/name Microsoft.RegionalAndLanguage";
                                break;
                            case 1:
                                p.StartInfo.Arguments = "/name Microsoft.RegionAndLanguage";
                                break;
                            default:
                                p.StartInfo.Arguments = "international";
                                break;
                        }
                        break;
                    case 5:
                    default:
                        p.StartInfo.Arguments = "international";
                        break;
                }

                p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;

                try
                {
                    p.Start();
                    while (!p.HasExited)     // Waiting until the process is closed
                        Application.DoEvents();		// Don't kill the UI in the meantime

                    // Any exit code other than 0 or 1 shows the same error box as a failed start.
                    if ((p.ExitCode != 0) && (p.ExitCode != 1))      // some reason why the dialogue can end but clear value is either 0 or 1
                        MessageBox.Show(Locale.preferencesErrorRegionalSettingsAppletText, Locale.preferencesErrorRegionalSettingsAppletCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception)    // Catch-all
                {
                    MessageBox.Show(Locale.preferencesErrorRegionalSettingsAppletText, Locale.preferencesErrorRegionalSettingsAppletCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                
                p.Close();
            }
        }

        private void DataSourcesInformationButton_Click(object sender, EventArgs e)
        {
            string BoolToString;
            // Only index 0 (CNB) has details to show; any other index, including -1 when nothing
            // is selected, shows an error box instead.
            switch (DataSourcesListBox.SelectedIndex)
            {
                case 0:
                    // The yes or no text for the extended data line of the message below.
                    if (DataSourceCNB.HasExtendedData)
                        BoolToString = Locale.generalYes;
                    else
                        BoolToString = Locale.generalNo;

                    MessageBox.Show
                        (
                        Locale.preferencesDataSourcesInformationName + Locale.dataSourceCNBNameLong + Environment.NewLine +
                        Locale.preferencesDataSourcesInformationWebsite + DataSourceCNB.Website + Environment.NewLine +
                        Locale.preferencesDataSourcesInformationCurrency + DataSourceCNB.Currency + " - " + Locale.CurrencyNamesList[DataSourceCNB.Currency] + Environment.NewLine +
                        Locale.preferencesDataSourcesInformationExtendedData + BoolToString,
                        Locale.preferencesDataSourcesInformationCaption + Locale.dataSourceCNBNameShort,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                        );
                    break;
                default:
                    MessageBox.Show(Locale.preferencesErrorDataSourceInfoText, Locale.preferencesErrorDataSourceInfoCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        /// <summary>
        /// Writes straight into ApplicationSettings without calling SaveSettings, so the choice is
        /// persisted only by a later Apply, and Cancel does not undo it for the running program. An
        /// empty selection falls back to CNB.
        /// </summary>
        private void DataSourcesMakeDefaultButton_Click(object sender, EventArgs e)
        {
            if (DataSourcesListBox.SelectedIndex!=-1)
            {
                ApplicationSettings.dataSource = DataSourcesListBox.SelectedIndex;
            }
            else
            {
                ApplicationSettings.dataSource = 0;
            }
        }

        private void ApplyButton_Click(object sender, EventArgs e)
        {
            // Turning size saving off resets the stored size and state to the defaults and applies
            // them to Owner at once, so the dialog must have been shown with an owner.
            switch (MainFormSizeCheckBox.Checked)
            {
                case false:
                    ApplicationSettings.saveMainFormSize = false;
                    ApplicationSettings.mainFormSize = MySettings.mainFromSizeDefault;
                    ApplicationSettings.mainFormWindowState = FormWindowState.Normal;
                    Owner.WindowState = FormWindowState.Normal;
                    Owner.Size = ApplicationSettings.mainFormSize;
                    break;
                case true:
                    ApplicationSettings.saveMainFormSize = true;
                    break;
                default:
                    break;
            }
            // This runs after the size step, so when both are off the window is centred using the
            // default size. For example, a 1920 by 1040 working area and an 800 by 600 window give
            // the location (560, 220).
            switch (MainFormPositionCheckBox.Checked)
            {
                case true:
                    ApplicationSettings.saveMainFormPosition = true;
                    break;
                case false:
                    ApplicationSettings.saveMainFormPosition = false;
                    Owner.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - ApplicationSettings.mainFormSize.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - ApplicationSettings.mainFormSize.Height) / 2);
                    ApplicationSettings.mainFormLocation = Owner.Location;
                    break;
                default:
                    break;
            }
            switch (ExchangeRatesUpdateCheckBox.Checked)
            {
                case false:
                    ApplicationSettings.updateExchangeRates = false;
                    break;
                case true:
                    ApplicationSettings.updateExchangeRates = true;
                    break;
                default:
                    break;
            }
            // An empty selection is stored as 0, the CNB entry.
            if (DataSourcesListBox.SelectedIndex != -1)
            {
                ApplicationSettings.dataSource = DataSourcesListBox.SelectedIndex;
            }
            else
            {
                ApplicationSettings.dataSource = 0;
            }
            if (DefaultCurrencyListBox.SelectedIndex!=-1)
            {
                // Turns the list position back into the currency key, relying on the fill order
                // set in LoadLocale; with no selection the CNB currency is stored.
                ApplicationSettings.defaultCurrency = Locale.CurrencyNamesList.Keys[DefaultCurrencyListBox.SelectedIndex];
            }
            else
            {
                ApplicationSettings.defaultCurrency = DataSourceCNB.Currency;
            }
            // Clearing the flag before saving means the dialog is cancellable from the next run,
            // and the two lines after it unlock it now.
            ApplicationSettings.isFirstRun = false;
            ApplicationSettings.SaveSettings();
            CancelPreferencesButton.Enabled = true;
            this.ControlBox = true;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Goes through the Apply handler so OK and Apply store the settings the same way
            // before the window closes.
            ApplyButton.PerformClick();
            CloseWindow();
        }

        private void CancelPreferencesButton_Click(object sender, EventArgs e)
        {
            // Closes without applying, so edits that exist only in the controls are dropped.
            CloseWindow();
        }

        private void CloseWindow()
        {
            // Closed before it is disposed: the other order leaves the main window disabled under Mono.
            Close();
            Dispose();
        }
        
    }
}
