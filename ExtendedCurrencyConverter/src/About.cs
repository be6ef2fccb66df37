/*
 * Fills a fixed-size dialog with localized captions, the product name read from the assembly's
 * product attribute, the assembly version, and the data source's long name and website.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using LibraryECC;

namespace ExtendedCurrencyConverter
{
    /// <summary>
    /// Windows Form showing the program's name and version and its data source.
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the labels this writes to.
            LoadLocale();
        }

        private void LoadLocale()
        {
            Assembly assembly = typeof(About).Assembly;
            Text = Locale.aboutWindow;
            ProductLabel.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            // The label resource carries any separator, as the version is appended directly after
            // it.
            VersionLabel.Text = Locale.aboutLabelVersion + assembly.GetName().Version;
            DataSourceLabel.Text = Locale.aboutLabelDataSource + Locale.dataSourceCNBNameLong;
            WebsiteLabel.Text = Locale.aboutLabelWebsite + DataSourceCNB.Website;
            CloseButton.Text = Locale.aboutButtonClose;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }
    }
}
