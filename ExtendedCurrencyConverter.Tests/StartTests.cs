using System.Windows.Forms;
using LibraryECC;
using Xunit;

namespace ExtendedCurrencyConverter.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsDataSourceAndReady()
        {
            ExCurrConv form = Ui.Start();
            Assert.Equal(Locale.dataSourceCNBNameLong, Ui.Get<ToolStripStatusLabel>(form, "DataSourceToolStripStatusLabel").Text);
            Assert.Equal("Ready", Ui.Status(form));
            Assert.Equal("12/11/2026", Ui.Get<ToolStripStatusLabel>(form, "ExchangeRatesListIssueDateToolStripStatusLabel").Text);
            form.Dispose();
        }

        [Fact]
        public void LicenseOpensAndCloses()
        {
            ExCurrConv form = Ui.Start();
            var titles = Ui.Modal(() => Ui.Click(form, "LicenseToolStripMenuItem"), dialog => Ui.Click(dialog, "CloseButton"));
            Assert.Equal(new[] { "License" }, titles);
            Assert.True(form.Enabled);
            form.Dispose();
        }
    }
}
