/*
 * Shows a dialog that lists the currencies from Locale.CurrencyNamesList. Selecting one fills the
 * read-only text box with its code, name, subunit, territory and other details, each read at the
 * same index from parallel Locale lists, so those lists must keep the same order. The
 * change-request button opens a mail draft tagged with the selected code, or "General" if none.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Windows.Forms;
using LibraryECC;

namespace ExtendedCurrencyConverter
{
    /// <summary>
    /// Windows Form containing information about currencies.
    /// </summary>
    public partial class CurrencyInfo : Form
    {
        public CurrencyInfo()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it overwrites the designer texts and fills
            // the list box the designer created.
            LoadLocale();
        }

        private void LoadLocale()
        {
            Text = Locale.currencyInfoWindow;
            CodeNameLabel.Text = Locale.currencyInfoLabelCodeName;
            InfoLabel.Text = Locale.currencyInfoLabelInfo;
            // Items are added in CurrencyNamesList order, which is what lets SelectedIndex index
            // its Keys and Values and the other lists.
            foreach (KeyValuePair<string, string> pair in Locale.CurrencyNamesList)
                CurrencyListBox.Items.Add(pair.Key + '\t' + pair.Value);
            // Clears the designer's placeholder "Text".
            CurrencyInfoRichTextBox.Text = string.Empty;
            CloseButton.Text = Locale.currencyInfoButtonClose;
            SubmitChangeRequestButton.Text = Locale.currencyInfoButtonSubmitChangeRequest;
        }

        private void CurrencyListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrencyInfoRichTextBox.Text = Locale.currencyInfoCode + Locale.CurrencyNamesList.Keys[CurrencyListBox.SelectedIndex] + Environment.NewLine +
                Locale.currencyInfoName + Locale.CurrencyNamesList.Values[CurrencyListBox.SelectedIndex] + " = " + Locale.CurrencySubunitsList.Values[CurrencyListBox.SelectedIndex] + Environment.NewLine +
                Locale.currencyInfoCountry + Locale.CurrencyTerritoriesList.Values[CurrencyListBox.SelectedIndex] + Environment.NewLine +
                Locale.currencyInfoOther + Locale.CurrencyOthersList.Values[CurrencyListBox.SelectedIndex];
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Closed before it is disposed: the other order leaves the main window disabled under Mono.
            Close();
            Dispose();
        }

        private void SubmitChangeRequestButton_Click(object sender, EventArgs e)
        {
            try
            {
                // %0d%0A is a URL-encoded CR LF that breaks lines in the mail body; a failure to
                // start a mail handler lands in the catch below.
                Process.Start("mailto:support@mail.example?subject=Submit Change Request&body=Change Request Submitted for: " + this.purpose() +
                    "%0d%0APlease type your request here:%0d%0A");
            }
            catch(Exception)
            {
                MessageBox.Show(Locale.generalErrorMailMessageText, Locale.generalErrorMailMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private string purpose()
        {
            try
            {
                int i = CurrencyListBox.SelectedIndex;
                // -1 means nothing is selected.
                if (i == -1)
                    return "General";
                // Keeps the code before the tab, e.g. "USD\tUS Dollar" gives "USD".
                return CurrencyListBox.SelectedItem.ToString().Substring(0, 3);
            }
            catch(Exception)
            {
                return "General";
            }
        }              
    }
}
