/*
 * Holds the user's preferences in public static fields and copies them to and from a
 * Properties.Settings store. LoadSettings reloads the stored values into the fields, refreshes
 * culture and resources as soon as the language is known, and then initializes the LibraryECC
 * Locale strings. SaveSettings writes the fields back, using the default size, Normal state and a
 * centered location when those are not to be remembered, and then persists them.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using LibraryECC;

namespace ExtendedCurrencyConverter
{
    class ApplicationSettings
    {
        // Custom application settings:
        public static CultureInfo language;
        public static int dataSource;
        public static string defaultCurrency;
        public static bool saveMainFormSize;
        public static bool saveMainFormPosition;
        public static bool updateExchangeRates;
        public static bool isFirstRun;
        public static DateTime issueDateExchangeRatesList;
        public static Size mainFormSize;
        public static FormWindowState mainFormWindowState;
        public static Point mainFormLocation;

        /// <summary>
        /// Single settings instance shared by both methods, so values written by SaveSettings are
        /// the ones a later LoadSettings reads.
        /// </summary>
        private static Properties.Settings MySettings = new Properties.Settings();

        public static void LoadSettings()
        {   // Load custom application settings and simple variable initialization:
            // Reload discards unsaved in-memory changes, so the fields get the persisted values.
            MySettings.Reload();
            saveMainFormSize = MySettings.saveMainFormSize;
            saveMainFormPosition = MySettings.mainFormPosition;
            updateExchangeRates = MySettings.updateExchRatesListCheck;
            mainFormSize = MySettings.mainFormSize;
            mainFormWindowState = MySettings.mainFromWindowState;
            mainFormLocation = MySettings.mainFormLocation;
            dataSource = MySettings.dataSource;
            defaultCurrency = MySettings.defaultCurrency;
            language = MySettings.language;
            ExCurrConv.CultureAndResourceManager();    // refresh culture and resources right after language assignment
            isFirstRun = MySettings.isFirstRun;

            // Initialize string variables of all LibraryECC cultures:
            Locale.MainCulture();
            Locale.GeneralCulture();
            Locale.CurrencyInfoLists();
            Locale.DataSourcesCulture();
            Locale.UpdateExchangeRatesListCulture();
        }

        public static void SaveSettings()
        {   // Save custom application settings:
            MySettings.saveMainFormSize = saveMainFormSize;
            MySettings.mainFormPosition = saveMainFormPosition;
            MySettings.updateExchRatesListCheck = updateExchangeRates;
            // With size saving off, the stored size and state are reset to the defaults, whatever
            // the window currently is.
            if (!saveMainFormSize)   // default window size
            {
                MySettings.mainFormSize = MySettings.mainFromSizeDefault;
                MySettings.mainFromWindowState = FormWindowState.Normal;
            }
            else
            {
                MySettings.mainFormSize = mainFormSize;
                MySettings.mainFromWindowState = mainFormWindowState;
            }
            if (saveMainFormPosition == true)
            {
                MySettings.mainFormLocation = mainFormLocation;
            }
            else
            {
                // Centering uses the size stored just above, e.g. working area 1920x1040 with size
                // 800x600 gives location (560, 220); a maximized window is centered by the default
                // size instead.
                if (mainFormWindowState != FormWindowState.Maximized)
                {   // window position: (not maximized)
                    MySettings.mainFormLocation = new Point((Screen.PrimaryScreen.WorkingArea.Width - MySettings.mainFormSize.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - MySettings.mainFormSize.Height) / 2);
                }
                else
                {   // window position: (maximized)
                    MySettings.mainFormLocation = new Point((Screen.PrimaryScreen.WorkingArea.Width - MySettings.mainFromSizeDefault.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - MySettings.mainFromSizeDefault.Height) / 2);
                }
            }
            MySettings.dataSource = dataSource;
            MySettings.defaultCurrency = defaultCurrency;
            MySettings.language = language;
            MySettings.isFirstRun = isFirstRun;
            // None of the assignments above are persisted until this call.
            MySettings.Save();
        }
    }
}
