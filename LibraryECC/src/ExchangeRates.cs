/*
 * Downloads exchange-rate lists as XML files into a shared application-data folder, keeps a backup
 * of the previous files, and parses the files into two static sorted lists keyed by currency code.
 * All state is static: LoadDataSource copies the source settings and builds the per-list file and
 * backup paths, and the other methods index those arrays by list number. A workable order is to
 * set dataSource, call LoadDataSource, create the folder, back up, download, roll back any list
 * whose download failed, then load. Failures are caught and reported through flags and a counter
 * rather than exceptions.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Xml;
using System.IO;

namespace LibraryECC
{
    public class ExchangeRates
    {
        #region Variables

        /// <summary>
        /// -1 means no source chosen, which makes listCount 0.
        /// </summary>
        public static int dataSource = -1;
        private static string currency;
        private static string dataSourceWebsite;
        private static string httpErrorPage;
        /// <summary>
        /// Sized during type initialization while dataSource is still -1, so these arrays start
        /// with length 0 until LoadDataSource replaces them.
        /// </summary>
        private static string[] httpAddressList = new string[listCount];
        private static string[] xmlRenameMask = new string[listCount];
        private static System.Globalization.CultureInfo formatting;
        public static DateTime issueDateExchangeRatesList;
        public static string[] xmlDataFilePath = new string[listCount];
        public static bool xmlDataFolderExist;
        public static string[] xmlDataFilePathBackup = new string[listCount];
        public static bool xmlBackupDone;
        /// <summary>
        /// Counts failed rollbacks across calls; nothing in this class resets it.
        /// </summary>
        public static int rollbackFailCount = 0;
        private static string xmlBackupSuffix = ".old";

        /// <summary>
        /// Set per list by DownloadExchangeRatesList; true only when the status check passed and
        /// the file was written.
        /// </summary>
        public static bool[] xmlDownloadDone = new bool[listCount];

        /* Exchange rates list. */
        public static SortedList<string, decimal> ExchangeRatesSortedList = new SortedList<string, decimal>();

        /* Parity list. */
        public static SortedList<string, int> ParitiesSortedList = new SortedList<string, int>();

        #endregion

        #region Properties

        /// <summary>
        /// Any chosen source has two lists; only -1 gives zero.
        /// </summary>
        public static int listCount
        {
            get
            {
                switch (dataSource)
                {
                    case -1: return 0;
                    default: return 2;
                }
            }
        }

        public static string xmlDataFolderPath
        {
            get
            {
                try
                {
                    // Ends in a separator so file names can be appended directly; any exception
                    // while building the path yields null.
                    return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                        + Path.DirectorySeparatorChar +
                        "Extended Currency Converter" + Path.DirectorySeparatorChar;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        #endregion

        #region Methods

        #region Core methods

        public static void LoadDataSource()
        {
            int a;
            // Every dataSource value falls to the same settings.
            switch (dataSource)
            {
                case 0:
                default:
                    httpAddressList = DataSourceCNB.HttpAddressList;
                    xmlRenameMask = DataSourceCNB.XmlRenameMask;
                    httpErrorPage = DataSourceCNB.HttpErrorPage;
                    currency = DataSourceCNB.Currency;
                    formatting = DataSourceCNB.Formatting;
                    dataSourceWebsite = DataSourceCNB.Website;
                    break;
            }

            /* Prepares the arrays for the lists of the data source. */
            xmlDataFilePath = new string[listCount];
            xmlDataFilePathBackup = new string[listCount];
            xmlDownloadDone = new bool[listCount];

            // Example: with dataSource 0, list 0 gets the folder path plus CNB_basic.xml, and its
            // backup is that path plus .old. If dataSource is still -1, listCount is 0 and the
            // arrays stay empty.
            for (a = 0; a < listCount; a++)
            {
                xmlDataFilePath[a] = xmlDataFolderPath + xmlRenameMask[a];
                xmlDataFilePathBackup[a] = xmlDataFilePath[a] + xmlBackupSuffix;
            }
        }

        #region Xml data files and folder management

        public static void XmlDataFileBackup()
        {
            /* Backup of each list that exists; an existing older backup is replaced. */
            xmlBackupDone = false;
            try
            {
                for (int i = 0; i < listCount; i++)
                {
                     if (File.Exists(xmlDataFilePath[i]))
                        {
                            // The old backup is deleted first because File.Move throws when the
                            // destination exists; resetting attributes lets a read-only backup be
                            // deleted.
                            if (File.Exists(xmlDataFilePathBackup[i])) { File.SetAttributes(xmlDataFilePathBackup[i], System.IO.FileAttributes.Normal); File.Delete(xmlDataFilePathBackup[i]); }
                            File.Move(xmlDataFilePath[i], xmlDataFilePathBackup[i]);
                        }
                }
                // Reached only if every list was handled; an exception partway leaves earlier
                // lists already moved to backup while the flag stays false.
                xmlBackupDone = true;
            }
            catch (Exception)
            {
                xmlBackupDone = false;
            }
        }

        /// <summary>
        /// Restores list i from its backup, replacing any current file; each failure, including a
        /// missing backup, adds one to rollbackFailCount instead of throwing. i must be below
        /// listCount, since the arrays are indexed outside any try.
        /// </summary>
        public static void XmlDataFileBackupRollback(int i)
        {
            if (File.Exists(xmlDataFilePathBackup[i])) // Backup file must exist.
            {
                if (File.Exists(xmlDataFilePath[i]))
                {
                    try
                    {
                        // Clearing attributes lets a read-only current file be deleted before the
                        // backup moves into its place.
                        File.SetAttributes(xmlDataFilePath[i], System.IO.FileAttributes.Normal);
                        File.Delete(xmlDataFilePath[i]);
                        File.Move(xmlDataFilePathBackup[i], xmlDataFilePath[i]);
                    }
                    catch (Exception)
                    {
                        rollbackFailCount++;
                    }
                } // Otherwise, if original XML file of our list does not exist, then simply:
                else try
                    {
                        File.Move(xmlDataFilePathBackup[i], xmlDataFilePath[i]);
                    }
                    catch (Exception)
                    {
                        rollbackFailCount++;
                    }
            }
            else
            {
                rollbackFailCount++;
            }
        }

        public static void XmlDataFolderCreate()
        {
            xmlDataFolderExist = false;
            // A null folder path fails Directory.Exists and then makes CreateDirectory throw,
            // which leaves the flag false.
            if (!Directory.Exists(xmlDataFolderPath)) try
                {
                    Directory.CreateDirectory(xmlDataFolderPath);
                    xmlDataFolderExist = true;
                }
                catch (Exception)
                {
                    xmlDataFolderExist = false;
                }
            else xmlDataFolderExist = true;
        }

        #endregion

        /// <summary>
        /// Needs LoadDataSource for addresses and paths, and an existing folder, because
        /// DownloadFile does not create directories.
        /// </summary>
        public static void DownloadExchangeRatesList()
        {
            for (int i = 0; i < listCount; i++)
            {
                xmlDownloadDone[i] = false;
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(httpAddressList[i]);
                httpWebRequest.UserAgent = "ExCurrConv";
                HttpWebResponse httpWebResponse = null;
                using (WebClient wInternetClient = new WebClient())
                {
                    try /* WebClient follows redirections. httpWebResponse helps detect redirections. */
                    {

                        // This request only checks the outcome: GetResponse follows redirects, so
                        // ResponseUri is the final address, and an error status throws into the
                        // catch. The file itself is fetched a second time by WebClient.
                        httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                        if (httpWebResponse.StatusCode.ToString() == "OK" && httpWebResponse.ResponseUri.ToString() != httpErrorPage) // Some web sites redirect to error pages, so we detect it and download only 200 responses.
                        {
                            wInternetClient.DownloadFile(httpAddressList[i], xmlDataFilePath[i]);
                            xmlDownloadDone[i] = true;
                        }
                        else
                        {
                            xmlDownloadDone[i] = false;
                        }
                    }
                    catch (Exception)
                    {
                        xmlDownloadDone[i] = false;
                    }
                    finally
                    {
                        // Runs on every path, including after a download or an exception.
                        if (httpWebResponse != null) httpWebResponse.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Adds each entry under every tabulka child of the root to both lists; the lists are not
        /// cleared here, so entries from earlier calls remain.
        /// </summary>
        public static void LoadExchangeRatesList()
        {
            /* Issue date of list */
            bool issueDateExchangeRatesListLoaded = false;

            foreach (string path in xmlDataFilePath)
            {
                /* Xml structures - all Xml documents are almost same */
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, external resources referenced by the file are not fetched
                // during Load.
                xmlDoc.XmlResolver = null;
                try
                {
                    xmlDoc.Load(path);
                    XmlNode rootElement = xmlDoc.DocumentElement;

                    if (!issueDateExchangeRatesListLoaded) // The issue date is read only once.
                    {
                        try
                        {
                            // Takes the date from the first file whose datum attribute parses in
                            // cs-CZ; a missing attribute or bad value is skipped and the next file
                            // is tried.
                            issueDateExchangeRatesList = DateTime.Parse(rootElement.Attributes["datum"].Value, DataSourceCNB.Formatting);
                            issueDateExchangeRatesListLoaded = true;
                        }
                        catch (Exception)
                        { }
                    }

                    foreach (XmlNode node in rootElement.ChildNodes)
                    {
                        if (node.Name.Equals("tabulka"))
                        {
                            /* Collection: */
                            foreach (XmlNode element in node.ChildNodes)
                            {
                                // kurz is parsed with only AllowDecimalPoint in cs-CZ, whose
                                // separator is a comma, so 23,456 becomes 23.456m while signs and
                                // group separators are rejected. A code already present makes Add
                                // throw, and the outer catch ends reading of this file.
                                ExchangeRatesSortedList.Add(element.Attributes["kod"].Value, decimal.Parse(element.Attributes["kurz"].Value, System.Globalization.NumberStyles.AllowDecimalPoint, DataSourceCNB.Formatting));
                                // mnozstvi is parsed as an integer in the current culture; if it
                                // fails, the rate from the line above is already stored without a
                                // parity.
                                ParitiesSortedList.Add(element.Attributes["kod"].Value, int.Parse(element.Attributes["mnozstvi"].Value));
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Adds the given currency with rate 1 and parity 1 so it can be looked up like the listed
        /// ones; Add throws if the code is already in either list.
        /// </summary>
        public static void DataSourceCurrencyValues(string dataSourceCurrency)
        {
            ExchangeRatesSortedList.Add(dataSourceCurrency, 1.000m);
            ParitiesSortedList.Add(dataSourceCurrency, 1);
        }

        #endregion

        #endregion
    }
}
