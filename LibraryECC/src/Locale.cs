/*
 * Holds every user-facing string as a public static field and fills it by reflection from a
 * ResourceManager for one stored CultureInfo. CultureAndResourceManager sets that pair and must
 * run first, since LoadStrings and LoadList read both. Each group method passes a name prefix to
 * LoadStrings, which fills the matching string fields from resources named as the fields.
 * CurrencyInfoLists parses multi-line CODE=text resources into code-keyed sorted lists. All state
 * is static, so one loaded language serves every window.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace LibraryECC
{
    /// <summary>
    /// The strings of every window in the chosen language. Each field is named as its resource,
    /// and each group method fills the fields whose names start with the group's prefix.
    /// </summary>
    public class Locale
    {
        #region Variables

        /// <summary>
        /// English at index 0 and Czech at index 1, as the language menu items read them.
        /// </summary>
        public static readonly CultureInfo[] CultureArray = { new CultureInfo("en"), new CultureInfo("cs-CZ") };
        /// <summary>
        /// Passed to every GetString call; ResourceManager falls back to parent cultures, so cs-CZ
        /// can use cs or neutral resources when a key is absent.
        /// </summary>
        private static CultureInfo culture;
        /// <summary>
        /// Must be set through CultureAndResourceManager before any loading; while it is null,
        /// every group method and CurrencyInfoLists throws NullReferenceException.
        /// </summary>
        private static ResourceManager resourceManager;

        /* Currency lists; all of them hold the same codes in the same order. */
        public static SortedList<string, string> CurrencyNamesList = new SortedList<string, string>(StringComparer.Ordinal);
        public static SortedList<string, string> CurrencySubunitsList = new SortedList<string, string>(StringComparer.Ordinal);
        public static SortedList<string, string> CurrencyTerritoriesList = new SortedList<string, string>(StringComparer.Ordinal);
        public static SortedList<string, string> CurrencyOthersList = new SortedList<string, string>(StringComparer.Ordinal);
        /// <summary>
        /// 1 Europe, 2 America, 3 Asia, 4 Africa, 5 Australia and Oceania, 6 Other: the positions
        /// of the filter combo boxes.
        /// </summary>
        public static SortedList<string, int> CurrencyRegionsList = new SortedList<string, int>(StringComparer.Ordinal);

        #endregion

        #region Main window

        /// <summary>
        /// Every string field's name is also its resource key, read by LoadStrings. Renaming a
        /// field without renaming the resource leaves the field null after the next load, since
        /// GetString returns null for an unknown name.
        /// </summary>
        public static string mainButtonClear;
        public static string mainButtonConvert;
        public static string mainFilterComboBoxAfrica;
        public static string mainFilterComboBoxAll;
        public static string mainFilterComboBoxAmerica;
        public static string mainFilterComboBoxAsia;
        public static string mainFilterComboBoxAustaliaOceania;
        public static string mainFilterComboBoxEurope;
        public static string mainFilterComboBoxOther;
        public static string mainGroupBoxConvert;
        public static string mainLabelFromToCodeName;
        public static string mainMenuAbout;
        public static string mainMenuCalc;
        public static string mainMenuConvert;
        public static string mainMenuCopy;
        public static string mainMenuCurrencyInfo;
        public static string mainMenuEdit;
        public static string mainMenuExchangeRatesList;
        public static string mainMenuExit;
        public static string mainMenuFile;
        public static string mainMenuHelp;
        public static string mainMenuLanguage;
        public static string mainMenuLicense;
        public static string mainMenuMinimize;
        public static string mainMenuOptions;
        public static string mainMenuPreferences;
        public static string mainMenuSwitchCurrency;
        public static string mainMenuUpdateExchangeRatesList;
        public static string mainMenuView;
        public static string mainMenuWeb;
        public static string mainStatusBarStatusButtonClear;
        public static string mainStatusBarStatusConvert;
        public static string mainStatusBarStatusConverted;
        public static string mainStatusBarStatusDataSource;
        public static string mainStatusBarStatusExchangeRate;
        public static string mainStatusBarStatusFilterComboBoxFrom;
        public static string mainStatusBarStatusFilterComboBoxTo;
        public static string mainStatusBarStatusIssueDate;
        public static string mainStatusBarStatusLanguageCzechCheck;
        public static string mainStatusBarStatusLanguageEnglishCheck;
        public static string mainStatusBarStatusListBoxFrom;
        public static string mainStatusBarStatusListBoxTo;
        public static string mainStatusBarStatusMenuAbout;
        public static string mainStatusBarStatusMenuCalc;
        public static string mainStatusBarStatusMenuCopy;
        public static string mainStatusBarStatusMenuCurrencyInfo;
        public static string mainStatusBarStatusMenuEdit;
        public static string mainStatusBarStatusMenuExchangeRatesList;
        public static string mainStatusBarStatusMenuExit;
        public static string mainStatusBarStatusMenuFile;
        public static string mainStatusBarStatusMenuHelp;
        public static string mainStatusBarStatusMenuLanguage;
        public static string mainStatusBarStatusMenuLanguageCzech;
        public static string mainStatusBarStatusMenuLanguageEnglish;
        public static string mainStatusBarStatusMenuLicense;
        public static string mainStatusBarStatusMenuMinimize;
        public static string mainStatusBarStatusMenuOptions;
        public static string mainStatusBarStatusMenuPreferences;
        public static string mainStatusBarStatusMenuSwitchCurrencies;
        public static string mainStatusBarStatusMenuUpdateExchangeRatesList;
        public static string mainStatusBarStatusMenuView;
        public static string mainStatusBarStatusMenuWebsite;
        public static string mainStatusBarStatusReady;
        public static string mainStatusBarStatusStatusInfo;
        public static string mainStatusBarStatusTextBoxFrom;
        public static string mainStatusBarStatusTextBoxTo;

        #endregion

        #region General

        /// <summary>
        /// Filled by GeneralCulture. ExchangeRatesList shows generalUnknown when no list has been
        /// loaded, so this group must be loaded before that window opens.
        /// </summary>
        public static string generalErrorDivideByZeroExceptionCaption;
        public static string generalErrorDivideByZeroExceptionText;
        public static string generalErrorMailMessageCaption;
        public static string generalErrorMailMessageText;
        public static string generalErrorWebMessageCaption;
        public static string generalErrorWebMessageText;
        public static string generalNo;
        public static string generalUnknown;
        public static string generalYes;

        #endregion

        #region Data sources

        /// <summary>
        /// About concatenates dataSourceCNBNameLong onto a label. A null value adds nothing there
        /// rather than throwing, since string concatenation treats null as empty.
        /// </summary>
        public static string dataSourceCNBNameLong;
        public static string dataSourceCNBNameShort;

        #endregion

        #region Currency info

        /// <summary>
        /// Filled by CurrencyInfoCulture. The prefix currencyInfo does not catch the Currency list
        /// fields, which differ in case and are not strings.
        /// </summary>
        public static string currencyInfoButtonClose;
        public static string currencyInfoButtonSubmitChangeRequest;
        public static string currencyInfoCode;
        public static string currencyInfoCountry;
        public static string currencyInfoLabelCodeName;
        public static string currencyInfoLabelInfo;
        public static string currencyInfoName;
        public static string currencyInfoOther;
        public static string currencyInfoWindow;

        #endregion

        #region Preferences

        public static string preferencesButtonApply;
        public static string preferencesButtonCancel;
        public static string preferencesButtonDataSourcesInformation;
        public static string preferencesButtonDataSourcesMakeDefault;
        public static string preferencesButtonDefault;
        public static string preferencesButtonOK;
        public static string preferencesButtonRegionalSettings;
        public static string preferencesCheckExchRatesUpdate;
        public static string preferencesCheckMainPosition;
        public static string preferencesCheckMainSize;
        public static string preferencesDataSourcesInformationCaption;
        public static string preferencesDataSourcesInformationCurrency;
        public static string preferencesDataSourcesInformationExtendedData;
        public static string preferencesDataSourcesInformationName;
        public static string preferencesDataSourcesInformationWebsite;
        public static string preferencesErrorDataSourceInfoCaption;
        public static string preferencesErrorDataSourceInfoText;
        public static string preferencesErrorRegionalSettingsAppletCaption;
        public static string preferencesErrorRegionalSettingsAppletText;
        public static string preferencesLabelDataSources;
        public static string preferencesLabelDefaultCurrency;
        public static string preferencesLabelRegionalSettings;
        public static string preferencesTabDataSources;
        public static string preferencesTabLocal;
        public static string preferencesTabMain;
        public static string preferencesWindow;

        #endregion

        #region Exchange rates list

        public static string exchangeRatesListButtonClose;
        public static string exchangeRatesListColumnCode;
        public static string exchangeRatesListColumnName;
        public static string exchangeRatesListColumnQuantity;
        /// <summary>
        /// ExchangeRatesList appends a space and the data source's currency in square brackets to
        /// this text.
        /// </summary>
        public static string exchangeRatesListColumnRate;
        /// <summary>
        /// Followed directly by the date or generalUnknown, so any separator must be in the
        /// resource.
        /// </summary>
        public static string exchangeRatesListLabelIssueDate;
        public static string exchangeRatesListWindow;

        #endregion

        #region Update exchange rates list

        public static string updateExchangeRatesListButtonClose;
        public static string updateExchangeRatesListLabelUpdating;
        /// <summary>
        /// This or updateExchangeRatesListStatusFailed also becomes the main window's status bar
        /// text after an update.
        /// </summary>
        public static string updateExchangeRatesListStatusDone;
        public static string updateExchangeRatesListStatusFailed;
        public static string updateExchangeRatesListWindow;

        #endregion

        #region License

        public static string licenseButtonClose;
        /// <summary>
        /// Shown in a multiline read-only TextBox, which breaks lines at CR LF pairs in the
        /// resource text.
        /// </summary>
        public static string licenseText;
        public static string licenseWindow;

        #endregion

        #region About

        public static string aboutButtonClose;
        /// <summary>
        /// Each about label has its value appended with no separator, as in the version and website
        /// lines.
        /// </summary>
        public static string aboutLabelDataSource;
        public static string aboutLabelVersion;
        public static string aboutLabelWebsite;
        public static string aboutWindow;

        #endregion

        #region Methods

        /// <summary>
        /// Only stores the pair; no field changes until a group method or CurrencyInfoLists runs
        /// again, so a language switch must call them afterwards.
        /// </summary>
        public static void CultureAndResourceManager(CultureInfo newCulture, ResourceManager newResourceManager)
        {
            culture = newCulture;
            resourceManager = newResourceManager;
        }

        /// <summary>
        /// Each group method reloads just its own prefix, so windows whose group is not reloaded
        /// keep the previous language's text.
        /// </summary>
        public static void MainCulture() { LoadStrings("main"); }
        public static void GeneralCulture() { LoadStrings("general"); }
        /// <summary>
        /// The prefix is dataSource, matching dataSourceCNBNameLong and dataSourceCNBNameShort.
        /// </summary>
        public static void DataSourcesCulture() { LoadStrings("dataSource"); }
        public static void CurrencyInfoCulture() { LoadStrings("currencyInfo"); }
        public static void PreferencesCulture() { LoadStrings("preferences"); }
        /// <summary>
        /// The prefix exchangeRatesList does not reach the updateExchangeRatesList fields, whose
        /// names begin with update; those load only through UpdateExchangeRatesListCulture.
        /// </summary>
        public static void ExchangeRatesListCulture() { LoadStrings("exchangeRatesList"); }
        public static void UpdateExchangeRatesListCulture() { LoadStrings("updateExchangeRatesList"); }
        public static void LicenseCulture() { LoadStrings("license"); }
        public static void AboutCulture() { LoadStrings("about"); }

        /// <summary>
        /// Fills every string field whose name starts with the prefix from the resource of the
        /// same name.
        /// </summary>
        private static void LoadStrings(string prefix)
        {
            // Public plus Static returns only public static fields, so the private culture and
            // resourceManager are never overwritten. The type check below keeps out CultureArray
            // and the lists.
            foreach (FieldInfo field in typeof(Locale).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // StartsWith is ordinal and so case-sensitive. SetValue with a null target writes
                // the static field. When no resource has the field's name, GetString returns null
                // and the earlier text is lost.
                if (field.FieldType == typeof(string) && field.Name.StartsWith(prefix, StringComparison.Ordinal))
                    field.SetValue(null, resourceManager.GetString(field.Name, culture));
            }
        }

        /// <summary>
        /// Each list is one resource with a "CODE=text" line per currency; regions hold numbers.
        /// </summary>
        public static void CurrencyInfoLists()
        {
            // Each call replaces the list with a new instance, so code still holding a reference
            // to the old list keeps the old language's texts.
            CurrencyNamesList = LoadList("CurrencyNames");
            CurrencySubunitsList = LoadList("CurrencySubunits");
            CurrencyTerritoriesList = LoadList("CurrencyTerritories");
            CurrencyOthersList = LoadList("CurrencyOthers");
            // This is assigned before the loop, so if a value fails to parse, this list stays
            // partly filled while the other four already hold the new language.
            CurrencyRegionsList = new SortedList<string, int>(StringComparer.Ordinal);
            // For example, the line EUR=1 adds key EUR with region 1. A non-numeric value throws
            // FormatException, and no range check against the six regions is made.
            foreach (KeyValuePair<string, string> pair in LoadList("CurrencyRegions"))
                CurrencyRegionsList.Add(pair.Key, int.Parse(pair.Value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Parses a resource of CODE=text lines into an ordinal-sorted list. It throws when the
        /// resource is missing, when a line has no '=', or when a code repeats.
        /// </summary>
        private static SortedList<string, string> LoadList(string name)
        {
            // Ordinal comparison sorts by character code, so upper-case codes come before
            // lower-case ones and EUR and eur are distinct keys.
            SortedList<string, string> list = new SortedList<string, string>(StringComparer.Ordinal);
            // Splitting on both CR and LF with empty entries removed treats CR LF, LF and blank
            // lines alike, but a whitespace-only line is kept and fails below. A missing resource
            // yields null, and this call then throws NullReferenceException.
            foreach (string line in resourceManager.GetString(name, culture).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Only the first '=' splits, so A=b=c gives key A and value b=c. A line without
                // '=' gives -1, and Substring(0, -1) throws ArgumentOutOfRangeException.
                int separator = line.IndexOf('=');
                // Both sides are trimmed, so " EUR = Euro " gives key EUR and value Euro; a
                // repeated code makes Add throw ArgumentException.
                list.Add(line.Substring(0, separator).Trim(), line.Substring(separator + 1).Trim());
            }
            return list;
        }

        #endregion
    }
}
