/*
 * Main converter window. The user types an amount in the From text box and picks source and target
 * currencies from two list boxes, each narrowed by a region combo box. Convert turns the amount
 * into the target currency using the rate and parity lists held by ExchangeRates. On load, the
 * form restores its window placement from ApplicationSettings, can update the rate files, and
 * loads the rate list. The FromAmount and ToAmount fields are shared by the text-box handlers,
 * Convert, Switch and Clear, and the formatting flag keeps TextChanged from undoing their
 * rewrites. The first status label shows a Locale hint for the hovered control, and ItemLeave
 * resets it to Ready.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;

using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using LibraryECC;

using ExtendedCurrencyConverter.Properties;

namespace ExtendedCurrencyConverter
{
    internal partial class ExCurrConv : Form
    {
        #region Variables

        /// <summary>
        /// Amount last parsed from FromTextBox by TextChanged, FromTextBoxDeformatting or
        /// FromTextBoxFormatting. ConvertButton_Click reads this field rather than the text, so it
        /// is only as current as the last of those calls.
        /// </summary>
        private decimal FromAmount;
        /// <summary>
        /// Result of the last conversion, rounded to five decimals before display. Switch also sets
        /// it from the parsed ToTextBox text.
        /// </summary>
        private decimal ToAmount;

        /// <summary>
        /// Every KeyDown sets this to true, except Backspace, which sets it to false; TextChanged
        /// also clears it when the text falls back to "0". KeyDown runs before KeyPress for the
        /// same key, so KeyPress sees the value for the current key and blocks characters that are
        /// neither digits nor the decimal separator, while the Backspace character still passes.
        /// </summary>
        private bool NumberNotEntered;
        /// <summary>
        /// Set by FromTextBoxFormatting and FromTextBoxDeformatting so the TextChanged raised by
        /// their own Text assignment skips the parse-and-rewrite step. That step would strip the
        /// group separators just added. Each clears it after its assignment, which raises no
        /// TextChanged when the text is unchanged.
        /// </summary>
        private bool formatting;

        /// <summary>
        /// Reads the "ExtendedCurrencyConverter.lang" resources from this assembly;
        /// CultureAndResourceManager hands it to Locale together with the chosen culture.
        /// </summary>
        private static System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager("ExtendedCurrencyConverter.lang", typeof(ExCurrConv).Assembly);
        /// <summary>
        /// Culture most recently pushed to Locale by CultureAndResourceManager.
        /// </summary>
        private static CultureInfo culture;

        #endregion

        #region Designer

        public ExCurrConv()
        {
            // InitializeComponent must run first, because LoadLocale writes into the controls it
            // creates and overrides the resource texts the designer applied.
            InitializeComponent();
            LoadLocale();
        }

        /// <summary>
        /// Sets every visible text from the Locale strings for the current language. It is run from
        /// the constructor and again after a language change.
        /// </summary>
        private void LoadLocale()
        {
            #region Button

            ClearButton.Text = Locale.mainButtonClear;
            ConvertButton.Text = Locale.mainButtonConvert;

            #endregion

            #region GroupBox

            ConvertingGroupBox.Text = Locale.mainGroupBoxConvert;

            #endregion

            #region Label

            CurrencyInfoToolStripMenuItem.Text = Locale.mainMenuCurrencyInfo;
            FromCodeNameLabel.Text = Locale.mainLabelFromToCodeName;
            ToCodeNameLabel.Text = Locale.mainLabelFromToCodeName;

            #endregion

            #region Menu

            AboutToolStripMenuItem.Text = Locale.mainMenuAbout;
            CalcToolStripMenuItem.Text = Locale.mainMenuCalc;
            ConvertToolStripMenuItem.Text = Locale.mainMenuConvert;
            CopyToolStripMenuItem.Text = Locale.mainMenuCopy;
            EditToolStripMenuItem.Text = Locale.mainMenuEdit;
            ExchangeRatesListToolStripMenuItem.Text = Locale.mainMenuExchangeRatesList;
            ExitToolStripMenuItem.Text = Locale.mainMenuExit;
            FileToolStripMenuItem.Text = Locale.mainMenuFile;
            HelpToolStripMenuItem.Text = Locale.mainMenuHelp;
            LanguageToolStripMenuItem.Text = Locale.mainMenuLanguage;
            LicenseToolStripMenuItem.Text = Locale.mainMenuLicense;
            MinimizeToolStripMenuItem.Text = Locale.mainMenuMinimize;
            OptionsToolStripMenuItem.Text = Locale.mainMenuOptions;
            PreferencesToolStripMenuItem.Text = Locale.mainMenuPreferences;
            SwitchCurrenciesToolStripMenuItem.Text = Locale.mainMenuSwitchCurrency;
            UpdateExchageRatesToolStripMenuItem.Text = Locale.mainMenuUpdateExchangeRatesList;
            ViewToolStripMenuItem.Text = Locale.mainMenuView;
            WebsiteToolStripMenuItem.Text = Locale.mainMenuWeb;

            #endregion

            #region ComboBox

            // Clearing the items also resets SelectedIndex to -1, so assigning 0 below counts as a
            // change and raises SelectedIndexChanged, which refills both list boxes and drops
            // their current selections.
            FromFilterComboBox.Items.Clear();
            ToFilterComboBox.Items.Clear();

            // The order is significant: index 0 means all currencies, and indices 1 to 6 are
            // matched against the region numbers in Locale.CurrencyRegionsList by the filter
            // handlers.
            List<string> filterComboBoxList = new List<string>
                                { Locale.mainFilterComboBoxAll,
                                  Locale.mainFilterComboBoxEurope,
                                  Locale.mainFilterComboBoxAmerica,
                                  Locale.mainFilterComboBoxAsia,
                                  Locale.mainFilterComboBoxAfrica,
                                  Locale.mainFilterComboBoxAustaliaOceania,
                                  Locale.mainFilterComboBoxOther
                                };

            FromFilterComboBox.Items.AddRange(filterComboBoxList.ToArray());
            ToFilterComboBox.Items.AddRange(filterComboBoxList.ToArray());

            FromFilterComboBox.SelectedIndex = 0;
            ToFilterComboBox.SelectedIndex = 0;

            #endregion
        }

        #endregion

        private void ExCurrConv_Load(object sender, EventArgs e)
        {
            // The window stays hidden while LoadSettings moves, resizes and loads rates, and
            // reappears once the Ready text is set.
            Hide();

            #region LoadSettings

            LoadSettings();

            #endregion

            #region StatusBar

            StatusBarStatusTextReady();

            #endregion

            Show();
        }

        #region LoadSettings

        private void LoadSettings()
        {
            #region mainFrom location, init. size and window state

            // Moves the caret to the end of the amount text.
            FromTextBox.SelectionStart = FromTextBox.TextLength;
            this.Location = ApplicationSettings.mainFormLocation;
            this.WindowState = ApplicationSettings.mainFormWindowState;
            // The stored size is applied only for a non-maximized state; a maximized window keeps
            // the screen size.
            if (this.WindowState != FormWindowState.Maximized)
                this.Size = ApplicationSettings.mainFormSize;

            #endregion

            #region StatusBar DataSource

            DataSourceStatusBar();

            #endregion

            #region CurrencyExchangesRatesList

            // The data source must be loaded before any folder check or update, since both use
            // ExchangeRates paths and state.
            ExchangeRates.LoadDataSource();
            bool update = ApplicationSettings.updateExchangeRates;
            // With updates off, a missing data folder is created if possible (a failure is
            // ignored) and only the stored issue date is shown, with no rates loaded. With an
            // existing folder, the files already there are loaded.
            if (!update)
            {
                if (!Directory.Exists(ExchangeRates.xmlDataFolderPath))
                {
                    try
                    {
                        Directory.CreateDirectory(ExchangeRates.xmlDataFolderPath);
                    }
                    catch (Exception)
                    {
                    }

                    ExchangeRatesListIssueDateStatusBar();
                }
                else LoadExchangeRatesList();
            }
            else
            {
                // The update sets the folder, backup and rollback flags that LoadExchangeRatesList
                // checks before it reloads.
                UpdateExchangeRatesList();
                LoadExchangeRatesList();
            }

            #endregion

            #region first run

            // On the first run the License dialog opens, then Preferences, each modal, so
            // Preferences appears only after License is closed.
            if (ApplicationSettings.isFirstRun)
            {
                LicenseToolStripMenuItem.PerformClick();
                PreferencesToolStripMenuItem.PerformClick();
            }

            #endregion
        }

        /// <summary>
        /// StatusBar author
        /// </summary>
        private void DataSourceStatusBar()
        {
            // The label shows the long name from Locale.dataSourceCNBNameLong whatever value is
            // copied from the settings here.
            ExchangeRates.dataSource = ApplicationSettings.dataSource;

            DataSourceToolStripStatusLabel.Text = string.Empty;
            DataSourceToolStripStatusLabel.Text = Locale.dataSourceCNBNameLong;
        }

        #endregion

        #region Language

        private void CestinaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Index 1 of CultureArray is used for Czech and index 0 for English.
            ChangeLanguage(Locale.CultureArray[1], Locale.mainStatusBarStatusLanguageCzechCheck);
        }

        private void EnglishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeLanguage(Locale.CultureArray[0], Locale.mainStatusBarStatusLanguageEnglishCheck);
        }

        /// <summary>
        /// statusText was read from Locale by the caller before this runs, so it is the string of
        /// the previous language. The order matters: the settings are updated first, Locale then
        /// receives the culture and rebuilds its string sets, and only after that does LoadLocale
        /// copy them into the controls.
        /// </summary>
        private void ChangeLanguage(CultureInfo newCulture, string statusText)
        {
            ApplicationSettings.language = newCulture;
            CultureAndResourceManager();
            Locale.MainCulture();
            Locale.GeneralCulture();
            Locale.CurrencyInfoLists();
            Locale.DataSourcesCulture();
            Locale.UpdateExchangeRatesListCulture();
            LoadLocale();

            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = statusText;
            DataSourceToolStripStatusLabel.Text = string.Empty;
            DataSourceToolStripStatusLabel.Text = Locale.dataSourceCNBNameLong;
        }

        /// <summary>
        /// Static, so it can set the Locale culture without a form instance. It reads the language
        /// from ApplicationSettings, so that must be set first.
        /// </summary>
        public static void CultureAndResourceManager()
        {
            culture = ApplicationSettings.language;
            Locale.CultureAndResourceManager(culture, resourceManager);
        }

        #endregion

        #region CurrencyExchangesRatesList

        internal void UpdateExchangeRatesList()
        {
            // A rollback that failed in an earlier update does not block this one.
            ExchangeRates.rollbackFailCount = 0;
            // Each later step runs only if the previous flag is set: folder, then backup, then
            // download. A backup is rolled back only for the list indices whose download failed.
            ExchangeRates.XmlDataFolderCreate();
            if (ExchangeRates.xmlDataFolderExist)
            {
                ExchangeRates.XmlDataFileBackup();
                if (ExchangeRates.xmlBackupDone)
                {
                    ExchangeRates.DownloadExchangeRatesList();
                    for (int i = 0; i < ExchangeRates.listCount; i++)
                    {
                        if (!ExchangeRates.xmlDownloadDone[i])
                            ExchangeRates.XmlDataFileBackupRollback(i);
                    }
                }
            }
        }

        /// <summary>
        /// StatusBar user
        /// </summary>
        public void ExchangeRatesListAfterUpdateStatusBar(string statusText)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = statusText;
        }

        private void ExchangeRatesListIssueDateStatusBar()
        {
            // DateTime.MinValue marks that no issue date is stored, so Unknown is shown. Otherwise
            // the short date pattern of the current culture is used, with Unknown as the fallback
            // if formatting throws.
            if (ApplicationSettings.issueDateExchangeRatesList == DateTime.MinValue)
            {
                ExchangeRatesListIssueDateToolStripStatusLabel.Text = string.Empty;
                ExchangeRatesListIssueDateToolStripStatusLabel.Text = Locale.generalUnknown;
            }
            else
            {
                try
                {
                    ExchangeRatesListIssueDateToolStripStatusLabel.Text = string.Empty;
                    ExchangeRatesListIssueDateToolStripStatusLabel.Text = string.Format(CultureInfo.CurrentCulture, "{0:d}", ApplicationSettings.issueDateExchangeRatesList);
                }
                catch (Exception)
                {
                    ExchangeRatesListIssueDateToolStripStatusLabel.Text = string.Empty;
                    ExchangeRatesListIssueDateToolStripStatusLabel.Text = Locale.generalUnknown;
                }
            }
        }

        internal void LoadExchangeRatesList()
        {
            // The lists are reloaded only if the whole update chain succeeded, or if updates are
            // off, in which case the flags are not checked at all. Otherwise the lists in memory
            // are left as they were and only the date label is refreshed.
            if ((ExchangeRates.xmlDataFolderExist
                 && ExchangeRates.xmlBackupDone
                 && ExchangeRates.rollbackFailCount == 0)
                || !ApplicationSettings.updateExchangeRates)
            {
                ExchangeRates.rollbackFailCount = 0;

                // Both lists are emptied first so that codes missing from the new files do not
                // linger. They are refilled together, which keeps the positions that
                // ConvertButton_Click shares between them aligned.
                ExchangeRates.ExchangeRatesSortedList.Clear();
                ExchangeRates.ParitiesSortedList.Clear();

                ExchangeRates.DataSourceCurrencyValues(DataSourceCNB.Currency);
                ExchangeRates.LoadExchangeRatesList();

                // The issue date of the loaded list is stored in the settings, where
                // ExchangeRatesListIssueDateStatusBar reads it.
                ApplicationSettings.issueDateExchangeRatesList = ExchangeRates.issueDateExchangeRatesList;

                // remove unused currencies
                RemoveUnusedCurrencies();
            }

            // StatusBar
            ExchangeRatesListIssueDateStatusBar();
        }

        /// <summary>
        /// remove unused currencies
        /// </summary>
        public static void RemoveUnusedCurrencies()
        {
            // remove unused currencies
            try
            {
                ExchangeRates.ExchangeRatesSortedList.Remove("SVC");
            }
            catch (Exception)
            {
            }
            try
            {
                ExchangeRates.ExchangeRatesSortedList.Remove("TPE");
            }
            catch (Exception)
            {
            }
            try
            {
                ExchangeRates.ParitiesSortedList.Remove("SVC");
            }
            catch (Exception)
            {
            }
            try
            {
                ExchangeRates.ParitiesSortedList.Remove("TPE");
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region StatusBar

        /// <summary>
        /// Shared MouseLeave handler for every hinted control and menu item; it puts the status
        /// back to Ready.
        /// </summary>
        private void ItemLeave(object sender, EventArgs e)
        {
            StatusBarStatusTextReady();
        }

        private void StatusBarStatusTextReady()
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusReady;
        }

        /// <summary>
        /// Each MouseEnter handler below clears the status label and writes its own Locale hint,
        /// and ItemLeave restores Ready when the pointer leaves. The same pattern applies to every
        /// handler up to the filter combo boxes.
        /// </summary>
        private void FileToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusMenuFile;
        }

        private void EditToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusMenuEdit;
        }

        private void ViewToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusMenuView;
        }

        private void OptionsToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusMenuOptions;
        }

        private void HelpToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusMenuHelp;
        }

        private void MinimizeToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusMenuMinimize;
        }

        private void ExitToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusMenuExit;
        }

        private void CopyToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusMenuCopy;
        }

        private void ExchRatesListToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusMenuExchangeRatesList;
        }

        private void CurrInfoToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusMenuCurrencyInfo;
        }

        /// <summary>
        /// Also hooked to the Convert menu item, so the button and the menu item show the same
        /// hint.
        /// </summary>
        private void ConvertButton_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusConvert;
        }

        private void SwitchCurrToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusMenuSwitchCurrencies;
            
        }

        private void LanguageToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusMenuLanguage;
        }

        private void CestinaToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusMenuLanguageCzech;
        }

        private void EnglishToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusMenuLanguageEnglish;
        }

        private void CalcToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusMenuCalc;
        }

        private void PreferencesToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusMenuPreferences;
        }

        private void WebToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusMenuWebsite;
        }

        private void UpdateExchRateToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusMenuUpdateExchangeRatesList;
        }

        private void LicenseToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusMenuLicense;
        }

        private void AboutToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusMenuAbout;
        }

        private void ClearButton_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusButtonClear;
        }

        private void FromListBox_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusListBoxFrom;
        }

        private void ToListBox_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusListBoxTo;
        }

        private void FromTextBox_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusTextBoxFrom;
        }

        private void ToTextBox_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusTextBoxTo;
        }

        private void StatusToolStripStatusLabel_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusStatusInfo;
        }

        private void ExchangeRateToolStripStatusLabel_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusExchangeRate;
        }

        private void DataSourceToolStripStatusLabel_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusDataSource;
        }

        private void UpdateExchRateDateToolStripStatusLabel_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusIssueDate;
        }

        private void FromFilterComboBox_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusFilterComboBoxFrom;
        }

        private void ToFilterComboBox_MouseEnter(object sender, EventArgs e)
        {
            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusFilterComboBoxTo;
        }

        #endregion

        #region Convert

        #region FromTextBox

        /// <summary>
        /// Filters typed characters by the current text, not by the selection. On "0", a digit
        /// replaces the zero (typing 7 gives "7", not "07") and the separator gives "0" plus the
        /// separator. If the text already has a separator, a second one is rejected. Otherwise,
        /// digits and the separator pass. In every branch, any other character is blocked when
        /// NumberNotEntered is set.
        /// </summary>
        private void FromTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // fix error
            if (FromTextBox.Text == "0")
            {
                if (Char.IsDigit(e.KeyChar))
                {
                    // The key is marked handled because the text is written directly; assigning
                    // Text raises TextChanged, which parses the new value.
                    e.Handled = true;
                    FromTextBox.Text = e.KeyChar.ToString();
                    // caret to the text field end
                    FromTextBox.SelectionStart = FromTextBox.TextLength;
                }
                else if (e.KeyChar.ToString().Equals(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator))
                {
                    e.Handled = true;
                    FromTextBox.Text = "0" + CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    // caret to the text field end
                    FromTextBox.SelectionStart = FromTextBox.TextLength;
                }
                else if (NumberNotEntered)
                {
                    e.Handled = true;
                }
                else e.Handled = false;
            }
            // decimal separator
            else if (FromTextBox.Text.Contains(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator))
            {
                // A second decimal separator is rejected, so the text never holds two.
                if (Char.IsDigit(e.KeyChar))
                    e.Handled = false;
                else if (e.KeyChar.ToString().Equals(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator))
                    e.Handled = true;
                else if (NumberNotEntered)
                    e.Handled = true;
                else e.Handled = false;
            }
            else 
            {
                // if char is digit
                if (Char.IsDigit(e.KeyChar))
                    e.Handled = false;
                // if char is decimal separator
                else if (e.KeyChar.ToString().Equals(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator))
                    e.Handled = false;
                else if (NumberNotEntered)
                    e.Handled = true;
                else e.Handled = false;
            }
        }

        /// <summary>
        /// NumberNotEntered is set before the key is checked, so only Backspace clears it for the
        /// KeyPress that follows.
        /// </summary>
        private void FromTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            NumberNotEntered = true;
            if (e.KeyCode == Keys.Delete)
            {
                // Delete resets the whole amount through ClearButton instead of removing one
                // character.
                ClearButton.PerformClick();
            }
            else if (e.KeyCode == Keys.Back)
            {
                NumberNotEntered = false;
            }
            else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
            {
                // Deformatting refreshes FromAmount from the text before Convert reads it. Moving
                // focus to the button then raises Leave, which formats the amount again with group
                // separators.
                FromTextBoxDeformatting();
                ConvertButton.PerformClick();
                ConvertButton.Select();
            }
        }

        /// <summary>
        /// Keeps FromAmount in step with the typed text and rewrites the text as plain
        /// decimal.ToString() output, which drops group separators.
        /// </summary>
        private void FromTextBox_TextChanged(object sender, EventArgs e)
        {
            // fix error 
            if (FromTextBox.TextLength == 0 || FromTextBox.Text == "0" || FromTextBox.Text == string.Empty)
            {
                // Empty text is replaced with "0". That assignment raises TextChanged again; the
                // nested call rewrites the same "0" and parses it.
                FromTextBox.Text = "0";
                FromAmount = decimal.Parse(FromTextBox.Text);
                NumberNotEntered = false;
            }
            try
            {
                if (!formatting)
                {
                    // Text that ends with the separator, like "12," while typing, is left alone so
                    // the separator survives until the next digit.
                    if (!FromTextBox.Text.EndsWith(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator))
                    {
                        // NumberStyles.Number accepts group separators, so "1,234.5" (in English)
                        // becomes 1234.5. decimal keeps its scale, so "1.50" is written back as
                        // "1.50" and typed trailing zeros stay.
                        FromAmount = decimal.Parse(FromTextBox.Text, NumberStyles.Number);
                        FromTextBox.Text = FromAmount.ToString();
                    }
                }
                else formatting = false;
            }
            catch (Exception)
            {
                // Unparseable text, such as pasted letters, resets both amounts to zero.
                ClearButton.PerformClick();
                return;
            }
        }

        private void FromTextBox_Enter(object sender, EventArgs e)
        {
            // Focusing or clicking the box removes the grouping for editing; Leave puts it back.
            FromTextBoxDeformatting();
        }

        private void FromTextBox_Click(object sender, EventArgs e)
        {
            FromTextBoxDeformatting();
        }

        private void FromTextBox_Leave(object sender, EventArgs e)
        {
            FromTextBoxFormatting();
        }

        /// <summary>
        /// Parses the shown text into FromAmount and rewrites it without group separators, keeping
        /// a trailing decimal separator. For example, "1,234.5" (in English) becomes "1234.5". If
        /// parsing fails, both amounts are cleared.
        /// </summary>
        private void FromTextBoxDeformatting()
        {
            formatting = true;

            try
            {
                FromAmount = decimal.Parse(FromTextBox.Text, NumberStyles.Number);
                if (FromTextBox.Text.EndsWith(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator))
                {
                    FromTextBox.Text = FromAmount.ToString() + CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                }
                else FromTextBox.Text = FromAmount.ToString();
                formatting = false;
            }
            catch (Exception)
            {
                ClearButton.PerformClick();
                return;
            }
        }

        /// <summary>
        /// Rounds FromAmount to five decimals, away from zero, and shows it with group separators
        /// and only the decimals it needs, keeping a trailing separator if there was one. For
        /// example, 1234.50 shows as "1,234.5" (in English) and 0.123456 as "0.12346". FromAmount
        /// keeps the rounded value, which Convert then uses.
        /// </summary>
        private void FromTextBoxFormatting()
        {
            formatting = true;

            try
            {
                FromAmount = decimal.Parse(FromTextBox.Text, NumberStyles.Number);
                if (FromTextBox.Text.EndsWith(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator))
                {
                    FromAmount = Math.Round(FromAmount, 5, MidpointRounding.AwayFromZero);
                    FromTextBox.Text = string.Format(CultureInfo.CurrentCulture, "{0:#,##0.#####}", FromAmount) + CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                }
                else
                {
                    FromAmount = Math.Round(FromAmount, 5, MidpointRounding.AwayFromZero);
                    FromTextBox.Text = string.Format(CultureInfo.CurrentCulture, "{0:#,##0.#####}", FromAmount);
                }
                formatting = false;
            }
            catch (Exception)
            {
                ClearButton.PerformClick();
                return;
            }
        }

        #endregion

        #region ComboBox And ListBox

        #region Filter ComboBox

        private void FromFilterComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The old pair rate no longer matches once the list is refilled, so the rate label is
            // cleared.
            ExchangeRateToolStripStatusLabel.Text = string.Empty;

            FromListBox.Items.Clear();

            if (FromFilterComboBox.SelectedIndex == 0)
            {
                // Each item is the code, two tabs and the name. Other handlers read the first
                // three characters as the code.
                foreach (KeyValuePair<string, string> keyValue in Locale.CurrencyNamesList)
                {
                    FromListBox.Items.Add(keyValue.Key + "\t\t" + keyValue.Value);
                }
            }
            else
                foreach (KeyValuePair<string, int> keyValue in Locale.CurrencyRegionsList)
                {
                    // The name is taken by position in CurrencyRegionsList, which assumes
                    // CurrencyNamesList holds the same keys in the same order.
                    if (keyValue.Value == FromFilterComboBox.SelectedIndex)
                        FromListBox.Items.Add(keyValue.Key + "\t\t" + Locale.CurrencyNamesList.Values[Locale.CurrencyRegionsList.IndexOfKey(keyValue.Key)]);
                }
        }

        /// <summary>
        /// Same as the From filter, but fills ToListBox.
        /// </summary>
        private void ToFilterComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ExchangeRateToolStripStatusLabel.Text = string.Empty;

            ToListBox.Items.Clear();

            if (ToFilterComboBox.SelectedIndex == 0)
            {
                foreach (KeyValuePair<string, string> keyValue in Locale.CurrencyNamesList)
                {
                    ToListBox.Items.Add(keyValue.Key + "\t\t" + keyValue.Value);
                }
            }
            else
                foreach (KeyValuePair<string, int> keyValue in Locale.CurrencyRegionsList)
                {
                    if (keyValue.Value == ToFilterComboBox.SelectedIndex)
                        ToListBox.Items.Add(keyValue.Key + "\t\t" + Locale.CurrencyNamesList.Values[Locale.CurrencyRegionsList.IndexOfKey(keyValue.Key)]);
                }
        }

        #endregion

        #region ListBox

        private void FromListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListBoxesSelectedIndexChanged();
        }

        private void ToListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListBoxesSelectedIndexChanged();
        }

        /// <summary>
        /// Shows the pair rate once both lists have a selection; if either is empty, the label only
        /// stays cleared.
        /// </summary>
        private void ListBoxesSelectedIndexChanged()
        {
            ExchangeRateToolStripStatusLabel.Text = string.Empty;

            if (FromListBox.SelectedIndex != -1 && ToListBox.SelectedIndex != -1)
            {
                string fromCode = FromListBox.SelectedItem.ToString().Substring(0, 3);
                string toCode = ToListBox.SelectedItem.ToString().Substring(0, 3);

                try
                {
                    // Each currency's value is its rate divided by its parity. The
                    // default-currency factor cancels, so the label shows (rate[to]/parity[to]) /
                    // (rate[from]/parity[from]). For example, a from rate of 25 with parity 1 and
                    // a to rate of 1 with parity 1 give 0.04000.
                    decimal fromValueExchange = ExchangeRates.ExchangeRatesSortedList[ApplicationSettings.defaultCurrency]
                        / ExchangeRates.ParitiesSortedList[ApplicationSettings.defaultCurrency]
                        / (ExchangeRates.ExchangeRatesSortedList[fromCode] / ExchangeRates.ParitiesSortedList[fromCode]);
                    decimal toValueExchange = ExchangeRates.ExchangeRatesSortedList[ApplicationSettings.defaultCurrency]
                        / ExchangeRates.ParitiesSortedList[ApplicationSettings.defaultCurrency]
                        / (ExchangeRates.ExchangeRatesSortedList[toCode] / ExchangeRates.ParitiesSortedList[toCode]);

                    ExchangeRateToolStripStatusLabel.Text =
                        (fromValueExchange / toValueExchange).ToString("#,##0.00000",
                        CultureInfo.CurrentCulture) + " " + fromCode + "/" + toCode;
                }
                catch (Exception)
                {
                    // A missing key or a zero divisor shows a rate of 0 for the pair.
                    ExchangeRateToolStripStatusLabel.Text = string.Empty;
                    ExchangeRateToolStripStatusLabel.Text = "0" + " " + fromCode + "/" + toCode;
                }
            }
        }

        #endregion

        #endregion

        #region ConvertButton, ToTextBox

        private void ConvertButton_Click(object sender, EventArgs e)
        {
            #region Convert

            //  1 => CHF * CAPR/PAPR / (UER*UAPR/PAPR) = CZK
            // UER => CZK * CAPR/PAPR / (UER*UAPR/PAPR) = CZK
            // UER => UER * (CZK*CAPR/PAPR / (UER*UAPR/PAPR)) = CZK
            //  2 => UER * (VAPR/PAPR / (UER*UAPR/PAPR)) = CZK
            // UER => 1 * (CAPR/PAPR / (UER*UAPR/PAPR)) = CZK
            //  3 => CAPR/PAPR / (UER*UAPR/PAPR)
            //  4 => 1 / (UER*UAPR/PAPR)
            //  5 => USD * (1 / (UER*UAPR/PAPR)) = CZK
            // target currency HÚF / 100ks, target currency JPY / 100
            try
            {
                // Positions come from ExchangeRatesSortedList and are reused for
                // ParitiesSortedList, which relies on both lists being aligned. A missing
                // selection or a code with no loaded rate ends in the last catch, which shows 0 and
                // the Ready status instead of Converted.
                try
                {
                    // IndexOfKey returns -1 for a code that is not in the list, and Values[-1]
                    // then throws.
                    int fromIndex = ExchangeRates.ExchangeRatesSortedList.IndexOfKey(FromListBox.SelectedItem.ToString().Substring(0, 3));
                    int toIndex = ExchangeRates.ExchangeRatesSortedList.IndexOfKey(ToListBox.SelectedItem.ToString().Substring(0, 3));

                    // UAPR
                    int fromParity = ExchangeRates.ParitiesSortedList.Values[fromIndex];
                    int toParity = ExchangeRates.ParitiesSortedList.Values[toIndex];

                    // UER
                    decimal fromValueExchange = ExchangeRates.ExchangeRatesSortedList.Values[fromIndex];
                    decimal toValueExchange = ExchangeRates.ExchangeRatesSortedList.Values[toIndex];

                    // This is FromAmount times (rate[from]/parity[from]) divided by
                    // (rate[to]/parity[to]). For example, 1000 with from parity 100, from rate 20,
                    // to rate 25 and to parity 1 gives 1000/100 = 10, times 20 is 200, divided by
                    // 25 is 8, times 1 is 8.
                    ToAmount = (FromAmount / fromParity) * fromValueExchange / toValueExchange * toParity;
                }
                catch (DivideByZeroException)
                {
                    // A zero rate or parity lands here. After the error box, the finally block
                    // still writes 0 and the status becomes Converted.
                    ToAmount = 0;
                    ToTextBox.Text = ToAmount.ToString();
                    MessageBox.Show(Locale.generalErrorDivideByZeroExceptionText, Locale.generalErrorDivideByZeroExceptionCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception)
                {
                    ToAmount = 0;
                    StatusBarStatusTextReady();
                    return;
                }
            }
            finally
            {
                try
                {
                    // The rounding matches the five optional decimals of the format.
                    ToAmount = Math.Round(ToAmount, 5, MidpointRounding.AwayFromZero);
                    // Any exception from formatting is swallowed, leaving the previous text.
                    ToTextBox.Text = ToAmount.ToString("#,##0.#####", CultureInfo.CurrentCulture);
                }
                catch (Exception)
                {
                }
            }

            #endregion

            #region StatusBar

            StatusToolStripStatusLabel.Text = string.Empty;
            StatusToolStripStatusLabel.Text = Locale.mainStatusBarStatusConverted;

            #endregion
        }

        #endregion

        #region ClearButton

        private void ClearButton_Click(object sender, EventArgs e)
        {
            // Only the amounts are reset; the filters and currency selections stay.
            FromAmount = 0;
            ToAmount = 0;

            #region data

            // This assignment raises TextChanged, which parses the "0" and clears
            // NumberNotEntered.
            FromTextBox.Text = "0";
            ToTextBox.Text = "0";

            #endregion

            StatusBarStatusTextReady();
        }

        #endregion

        #region Copy

        /// <summary>
        /// Copies a line of the form "amount CODE = amount CODE" to the clipboard, using the codes
        /// from the start of the selected items.
        /// </summary>
        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // fix to default format
            FromTextBoxFormatting();

            // Nothing is copied while either currency is unselected.
            if (FromListBox.SelectedItem == null || ToListBox.SelectedItem == null)
                return;

            Clipboard.SetText(FromTextBox.Text + " " + FromListBox.SelectedItem.ToString().Substring(0, 3) +
                " = " + ToTextBox.Text + " " + ToListBox.SelectedItem.ToString().Substring(0, 3));
        }

        #endregion

        #endregion

        #region Menu

        #region View

        private void ExchRatesListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each dialog's Locale strings are prepared before it is constructed, so it opens in
            // the current language. ShowDialog blocks until the dialog closes.
            Locale.ExchangeRatesListCulture();
            ExchangeRatesList frmERL = new ExchangeRatesList();
            frmERL.ShowDialog();
        }

        private void CurrInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Locale.CurrencyInfoCulture();
            CurrencyInfo frmCI = new CurrencyInfo();
            frmCI.ShowDialog();
        }

        #endregion

        #region Tools

        private void PreferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Locale.PreferencesCulture();
            Preferences frmPrfs = new Preferences();
            // Owner lets the dialog reach this form. After it closes, the data source label is
            // refreshed from the possibly changed settings.
            frmPrfs.Owner = this;

            frmPrfs.ShowDialog();

            DataSourceStatusBar();
        }

        private void UpdateExchRatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Locale.UpdateExchangeRatesListCulture();
            UpdateExchangeRatesList frmUERL = new UpdateExchangeRatesList();
            // After the modal update dialog closes, the issue date label is refreshed from the
            // settings.
            frmUERL.Owner = this;
            frmUERL.ShowDialog();

            ExchangeRatesListIssueDateStatusBar();
        }

        #endregion

        #region Help

        private void LicenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Locale.LicenseCulture();
            License frmL = new License();
            frmL.ShowDialog();
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Locale.AboutCulture();
            About frmA = new About();
            frmA.ShowDialog();
        }

        #endregion

        #region Calc

        private void CalcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Calc runs on a new thread, so the click handler returns at once while Calc waits for
            // the calculator process.
            ThreadStart threadStart = new ThreadStart(Calc);
            Thread thread = new Thread(threadStart);
            thread.Start();
        }

        private static void Calc()
        {
            // Starts the calculator by the name "calc", polls until it exits, and calls
            // Application.Restart on a nonzero exit code. Any exception from these steps is
            // ignored.
            using (Process extProc = new Process())
            {
                // This call assumes that calculator is in your Windows\System32 folder.
                extProc.StartInfo.FileName = "calc";
                extProc.StartInfo.Arguments = " ";
                extProc.StartInfo.WindowStyle = ProcessWindowStyle.Normal;

                try
                {
                    extProc.Start();
                    while (!extProc.HasExited)
                    {
                        Application.DoEvents();
                    }
                    if (extProc.ExitCode != 0)
                    {
                        Application.Restart();
                    }
                }
                catch (Exception) { }

                extProc.Close();
            }
        }

        #endregion

        #region Switch currencies

        /// <summary>
        /// Swaps the amounts, filters and selections of the two sides. All six values are captured
        /// before anything changes, because each assignment below raises events that change the
        /// other controls.
        /// </summary>
        private void SwitchCurrToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // current data, for swithing
            string fromAmount = FromTextBox.Text;
            string toAmount = ToTextBox.Text;
            int fromIndex = FromListBox.SelectedIndex;
            int fromFilterIndex = FromFilterComboBox.SelectedIndex;
            int toIndex = ToListBox.SelectedIndex;
            int toFilterIndex = ToFilterComboBox.SelectedIndex;

            FromTextBox.Text = toAmount;
            // The filter must be set before the list index: its SelectedIndexChanged clears and
            // refills the list box, which would drop a selection made first.
            FromFilterComboBox.SelectedIndex = toFilterIndex;
            FromListBox.SelectedIndex = toIndex;

            ToTextBox.Text = fromAmount;
            ToFilterComboBox.SelectedIndex = fromFilterIndex;
            ToListBox.SelectedIndex = fromIndex;

            try
            {
                // ToTextBox holds grouped text from Convert, which NumberStyles.Number accepts. If
                // either value fails to parse, both amounts become zero.
                FromAmount = decimal.Parse(FromTextBox.Text, NumberStyles.Number);
                ToAmount = decimal.Parse(ToTextBox.Text, NumberStyles.Number);
            }
            catch (Exception)
            {
                FromAmount = 0;
                ToAmount = 0;
            }

            // Both boxes are shown again in the grouped, five-decimal format.
            FromTextBoxFormatting();
            ToTextBox.Text = ToAmount.ToString("#,##0.#####", CultureInfo.CurrentCulture);
        }

        #endregion

        #region Website

        private void WebToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String webPage = "http://currency-tool.example";
            try
            {
                // Process.Start with an address opens it through the shell. Any failure shows the
                // localized error box.
                Process.Start(webPage);
            }
            catch (Exception)
            {
                MessageBox.Show(Locale.generalErrorWebMessageText, Locale.generalErrorWebMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Minimize, Exit

        private void MinimizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After this first click, leaving the item no longer resets the status to Ready.
            // Removing a handler that is not attached has no effect on later clicks.
            MinimizeToolStripMenuItem.MouseLeave -= new System.EventHandler(ItemLeave);
            // The state before minimizing is saved here; Resize returns early while minimized, so
            // this value is kept.
            ApplicationSettings.mainFormWindowState = this.WindowState;
            this.WindowState = FormWindowState.Minimized;
        }

        private void ExCurrConv_Resize(object sender, EventArgs e)
        {
            // A minimized window keeps the state and size stored before, so the next start does
            // not open minimized.
            if (WindowState == FormWindowState.Minimized)
                return;
            ApplicationSettings.mainFormWindowState = this.WindowState;

            // With size saving off, the default size from Settings is stored instead of the
            // current one.
            if (!ApplicationSettings.saveMainFormSize)
            {
                ApplicationSettings.mainFormSize = Settings.Default.mainFromSizeDefault;
            }
            else
            {
                ApplicationSettings.mainFormSize = this.Size;
            }
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Placement is recorded by CloseSave before SaveSettings persists it; the form is then
            // disposed and the application exits.
            Hide();
            CloseSave();
            ApplicationSettings.SaveSettings();
            Dispose();
            Close();
            Application.Exit();
        }

        /// <summary>
        /// Runs the same shutdown sequence as the Exit menu item, so closing the window also saves
        /// placement and settings.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            Hide();
            CloseSave();
            ApplicationSettings.SaveSettings();
            Dispose();
            Close();
            Application.Exit();
        }

        private void CloseSave()
        {
            // In the Normal state, both state and location are stored. When maximized, only the
            // state is stored, so the last normal location is kept. When minimized, nothing is
            // stored, leaving the values that Minimize and Resize stored.
            if (WindowState == FormWindowState.Normal)
            {
                ApplicationSettings.mainFormWindowState = this.WindowState;
                ApplicationSettings.mainFormLocation = this.Location;
            }
            else if (FormWindowState.Maximized == WindowState)
            {
                ApplicationSettings.mainFormWindowState = this.WindowState;
            }
        }

        #endregion

        #endregion
    }
}
