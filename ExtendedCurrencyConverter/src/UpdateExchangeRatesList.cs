using System;
using System.Windows.Forms;
using LibraryECC;

namespace ExtendedCurrencyConverter
{
    /// <summary>
    /// Windows Form that downloads the exchange rates lists, as the main window does at start.
    /// </summary>
    public partial class UpdateExchangeRatesList : Form
    {
        public UpdateExchangeRatesList()
        {
            InitializeComponent();
            LoadLocale();
        }

        private void LoadLocale()
        {
            Text = Locale.updateExchangeRatesListWindow;
            StatusLabel.Text = Locale.updateExchangeRatesListLabelUpdating;
            CloseButton.Text = Locale.updateExchangeRatesListButtonClose;
        }

        /// <summary>
        /// Runs once the dialog is on screen. The owner, the main window, downloads with its own
        /// backup and rollback and reloads the rates; a failed list keeps its earlier file.
        /// </summary>
        private void UpdateExchangeRatesList_Shown(object sender, EventArgs e)
        {
            Refresh();
            ExCurrConv owner = (ExCurrConv)Owner;
            owner.UpdateExchangeRatesList();
            bool updated = ExchangeRates.xmlDataFolderExist && ExchangeRates.xmlBackupDone
                && Array.TrueForAll(ExchangeRates.xmlDownloadDone, done => done);
            owner.LoadExchangeRatesList();

            StatusLabel.Text = updated ? Locale.updateExchangeRatesListStatusDone : Locale.updateExchangeRatesListStatusFailed;
            owner.ExchangeRatesListAfterUpdateStatusBar(StatusLabel.Text);
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }
    }
}
