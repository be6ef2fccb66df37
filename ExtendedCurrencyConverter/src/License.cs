/*
 * Shows the localized licence text in a read-only multiline box beside a close button; LoadLocale
 * sets the texts right after InitializeComponent creates the controls.
 */
using System;
using System.Windows.Forms;
using LibraryECC;

namespace ExtendedCurrencyConverter
{
    /// <summary>
    /// Windows Form showing the program's licence notice.
    /// </summary>
    public partial class License : Form
    {
        public License()
        {
            InitializeComponent();
            LoadLocale();
        }

        private void LoadLocale()
        {
            Text = Locale.licenseWindow;
            LicenseTextBox.Text = Locale.licenseText;
            CloseButton.Text = Locale.licenseButtonClose;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
            // After Dispose this instance cannot be shown again.
            Dispose();
        }
    }
}
