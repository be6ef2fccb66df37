/*
 * Shows the loaded rates as a read-only table with one row per entry of
 * ExchangeRates.ExchangeRatesSortedList, giving code, localized name, quantity from
 * ParitiesSortedList and rate. Captions come from Locale and the issue date from
 * ApplicationSettings. Every row is filled once in the constructor, so rates changed later do not
 * appear in an open window.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using LibraryECC;

namespace ExtendedCurrencyConverter
{
    /// <summary>
    /// Windows Form listing the loaded exchange rates, read-only.
    /// </summary>
    public partial class ExchangeRatesList : Form
    {
        public ExchangeRatesList()
        {
            InitializeComponent();
            LoadLocale();
        }

        private void LoadLocale()
        {
            Text = Locale.exchangeRatesListWindow;
            CodeColumnHeader.Text = Locale.exchangeRatesListColumnCode;
            NameColumnHeader.Text = Locale.exchangeRatesListColumnName;
            QuantityColumnHeader.Text = Locale.exchangeRatesListColumnQuantity;
            // Every rate is the price of the quantity in the data source's currency.
            RateColumnHeader.Text = Locale.exchangeRatesListColumnRate + " [" + DataSourceCNB.Currency + "]";
            CloseButton.Text = Locale.exchangeRatesListButtonClose;

            // DateTime.MinValue means no list has been loaded, as in the main window's status bar.
            if (ApplicationSettings.issueDateExchangeRatesList == DateTime.MinValue)
                IssueDateLabel.Text = Locale.exchangeRatesListLabelIssueDate + Locale.generalUnknown;
            else
                IssueDateLabel.Text = Locale.exchangeRatesListLabelIssueDate + string.Format(CultureInfo.CurrentCulture, "{0:d}", ApplicationSettings.issueDateExchangeRatesList);

            // Rows appear in the key order of the sorted list; the ListView adds no sorting of its
            // own.
            foreach (KeyValuePair<string, decimal> rate in ExchangeRates.ExchangeRatesSortedList)
            {
                // A code without a localized name gets an empty Name cell instead of a
                // KeyNotFoundException.
                string name = Locale.CurrencyNamesList.ContainsKey(rate.Key) ? Locale.CurrencyNamesList[rate.Key] : string.Empty;
                // Each rate code needs a matching entry in ParitiesSortedList; a missing one
                // throws here and stops the fill.
                RatesListView.Items.Add(new ListViewItem(new string[] { rate.Key, name,
                    ExchangeRates.ParitiesSortedList[rate.Key].ToString(CultureInfo.CurrentCulture),
                    rate.Value.ToString(CultureInfo.CurrentCulture) }));
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }
    }
}
