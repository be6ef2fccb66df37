/*
 * Opens the program's secondary windows through its menu items and inspects each one inside
 * Ui.Modal, which hands every modal dialog to a callback and then closes it. Rate downloads are
 * tested against a stub server started from a Python script. That server is reached through the
 * process-wide default web proxy on a loopback port, so the program's requests never leave the
 * machine. Programs the window starts, such as the calculator, are shell scripts placed first on
 * PATH that leave a marker file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using LibraryECC;
using Xunit;

namespace ExtendedCurrencyConverter.Tests
{
    public class DialogTests
    {
        [Fact]
        public void ExchangeRatesListShowsLoadedRates()
        {
            ExCurrConv form = Ui.Start();
            ListView rates = null;
            string issueDate = null;
            Ui.Modal(() => Ui.Click(form, "ExchangeRatesListToolStripMenuItem"), dialog =>
            {
                rates = Ui.Get<ListView>(dialog, "RatesListView");
                issueDate = Ui.Get<Label>(dialog, "IssueDateLabel").Text;
            });
            // The first column of each row is the code, followed by name, amount and rate, so the
            // HUF row is found by its text and flattened to strings.
            string[] huf = rates.Items.Cast<ListViewItem>().Single(item => item.Text == "HUF").SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text).ToArray();
            Assert.Equal(new[] { "HUF", "Hungarian forint", "100", "6.210" }, huf);
            // Ten is the number of rates in the stub daily list.
            Assert.Equal(10, rates.Items.Count);
            // The stub list's date is shown in month/day/year form, as in the status bar.
            Assert.Equal("Issue date: 12/11/2026", issueDate);
            form.Dispose();
        }

        /// <summary>
        /// Runs the update dialog against the stubs' server, reached as the proxy, serving the
        /// files of folder.
        /// </summary>
        private static string Update(ExCurrConv form, string folder)
        {
            // Binding to port 0 lets the system choose a free port. The listener is stopped at
            // once so the Python server can bind that port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            using (Process server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Ui.Stubs, "cnb_server.py") + "\" \"" + folder + "\" " + port) { UseShellExecute = false }))
            {
                // Waits up to about five seconds (50 × 100 ms) for the server to accept a
                // connection before running the update.
                for (int i = 0; i < 50; i++)
                {
                    try { new TcpClient("127.0.0.1", port).Close(); break; }
                    catch (SocketException) { Thread.Sleep(100); }
                }
                // Every request made through the default proxy reaches the stub server, which
                // answers from the files in folder.
                WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
                string outcome = null;
                Ui.Modal(() => Ui.Click(form, "UpdateExchageRatesToolStripMenuItem"), dialog => outcome = Ui.Get<Label>(dialog, "StatusLabel").Text);
                server.Kill();
                // The main window's status bar must repeat the dialog's final message.
                Assert.Equal(outcome, Ui.Status(form));
                return outcome;
            }
        }

        [Fact]
        public void UpdateDownloadsNewRatesIntoMainWindow()
        {
            ExCurrConv form = Ui.Start();
            string folder = Ui.NewFolder();
            // A daily list holding only EUR at 25,000 (decimal comma) and dated 14.12.2026
            // replaces the stub list.
            File.WriteAllText(Path.Combine(folder, "denni_kurz.xml"), "<kurzy datum=\"14.12.2026\"><tabulka><radek kod=\"EUR\" mena=\"euro\" mnozstvi=\"1\" kurz=\"25,000\" zeme=\"EMU\"/></tabulka></kurzy>");
            File.Copy(Path.Combine(Ui.Stubs, "kurzy.xml"), Path.Combine(folder, "kurzy.xml"));
            Assert.Equal("Exchange rates list updated", Update(form, folder));
            Assert.Equal("12/14/2026", Ui.Get<ToolStripStatusLabel>(form, "ExchangeRatesListIssueDateToolStripStatusLabel").Text);
            Ui.Pick(form, "FromListBox", "EUR");
            Ui.Pick(form, "ToListBox", "CZK");
            Ui.Type(form, "2\r");
            // 2 × 25.000 = 50 CZK, which shows the downloaded rate is in use.
            Assert.Equal("50", Ui.Get<TextBox>(form, "ToTextBox").Text);
            // USD is gone, so an update replaces the rate table instead of merging into it.
            Assert.False(ExchangeRates.ExchangeRatesSortedList.ContainsKey("USD"));
            form.Dispose();
        }

        [Fact]
        public void FailedUpdateKeepsEarlierFilesAndRates()
        {
            ExCurrConv form = Ui.Start();
            string folder = Ui.NewFolder();
            // The folder is empty, so the server has nothing to serve and the download fails.
            Assert.Equal("Update failed; the earlier exchange rates are kept", Update(form, folder));
            Assert.Equal(24.150m, ExchangeRates.ExchangeRatesSortedList["EUR"]);
            Assert.Equal(10, ExchangeRates.ExchangeRatesSortedList.Count);
            // Both earlier data files are still on disk after the failure.
            Assert.True(File.Exists(ExchangeRates.xmlDataFilePath[0]) && File.Exists(ExchangeRates.xmlDataFilePath[1]));
            form.Dispose();
        }

        [Fact]
        public void LicenseAndAboutOpenAndClose()
        {
            ExCurrConv form = Ui.Start();
            string version = null;
            // Modal returns the window titles, so each dialog is identified by its title. Close
            // ends both License and About.
            Assert.Equal(new[] { "License" }, Ui.Modal(() => Ui.Click(form, "LicenseToolStripMenuItem"), dialog => Ui.Click(dialog, "CloseButton")));
            Assert.Equal(new[] { "About" }, Ui.Modal(() => Ui.Click(form, "AboutToolStripMenuItem"), dialog =>
            {
                version = Ui.Get<Label>(dialog, "VersionLabel").Text;
                Ui.Click(dialog, "CloseButton");
            }));
            Assert.Equal("Version: 1.0.0.0", version);
            // Once both dialogs close, the main window is usable again.
            Assert.True(form.Enabled);
            form.Dispose();
        }

        [Fact]
        public void CurrencyInfoShowsPickedCurrencyAndMailFailsWithErrorBox()
        {
            ExCurrConv form = Ui.Start();
            string info = null, purpose = null;
            System.Collections.Generic.List<string> boxes = null;
            Ui.Modal(() => Ui.Click(form, "CurrencyInfoToolStripMenuItem"), dialog =>
            {
                Ui.Pick(dialog, "CurrencyListBox", "EUR");
                Ui.AssertLaidOut(dialog);
                info = Ui.Get<RichTextBox>(dialog, "CurrencyInfoRichTextBox").Text;
                // purpose is a private method reached by reflection; after EUR is picked it
                // returns that code.
                purpose = (string)Ui.Call(dialog, "purpose");
                // The change-request button opens a nested modal box, which an inner Modal
                // collects while the info dialog is still open.
                boxes = Ui.Modal(() => Ui.Click(dialog, "SubmitChangeRequestButton"));
                Ui.Click(dialog, "CloseButton");
            });
            Assert.StartsWith("Code: EUR" + Environment.NewLine + "Name: Euro = 100 cents" + Environment.NewLine + "Territories: Austria", info);
            Assert.EndsWith("Symbol: €", info);
            Assert.Equal("EUR", purpose);
            // A single box titled "Error" is expected from the change request.
            Assert.Equal(new[] { "Error" }, boxes);
            form.Dispose();
        }

        [Fact]
        public void CalculatorStartsCalc()
        {
            ExCurrConv form = Ui.Start();
            // The fake calc comes first on PATH, so the menu item runs it and its marker file
            // appears.
            string marker = Ui.FakeProgram("calc");
            Ui.Click(form, "CalcToolStripMenuItem");
            Assert.True(Ui.WaitFor(marker));
            form.Dispose();
        }
    }
}
