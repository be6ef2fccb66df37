/*
 * Drives the main converter window through the Ui helpers and checks the strings it shows. Each
 * expected number is a stub rate traced through a conversion, rounded to five decimals, with
 * thousands separators and no trailing zeros. Every test starts a fresh window with Ui.Start,
 * which rewrites the settings and data files, and disposes the window at the end. Amounts are
 * entered with Ui.Type, which replays the key handlers rather than sending real keystrokes. A pair
 * whose rate is not loaded yields a zero rate and leaves the target at "0".
 */
using System.Linq;
using System.Windows.Forms;
using LibraryECC;
using Xunit;

namespace ExtendedCurrencyConverter.Tests
{
    /// <summary>
    /// The main window's converting jobs on the stubs' lists: EUR 24.150, HUF 6.210 per 100,
    /// JPY 13.480 per 100, USD 20.500, VND 0.812 per 1000 (CZK).
    /// </summary>
    public class ConvertTests
    {
        /// <summary>
        /// Reads the private target amount box, where every conversion result appears.
        /// </summary>
        private static string To(ExCurrConv form)
        {
            return Ui.Get<TextBox>(form, "ToTextBox").Text;
        }

        [Fact]
        public void ConvertsByEnterButtonAndMenuWithBothParities()
        {
            ExCurrConv form = Ui.Start();
            Ui.Pick(form, "FromListBox", "EUR");
            Ui.Pick(form, "ToListBox", "HUF");
            // The rate label shows source units per one target unit. At 6.210 per 100 a forint is
            // 0.0621 CZK, and 0.0621 / 24.150 ≈ 0.00257 EUR per HUF.
            Assert.Equal("0.00257 EUR/HUF", Ui.Get<ToolStripStatusLabel>(form, "ExchangeRateToolStripStatusLabel").Text);
            Ui.Type(form, "100\r");
            // Enter converts through CZK: 100 × 24.150 = 2,415 CZK, and 2,415 / 0.0621 =
            // 38,888.888… HUF, shown to five decimals.
            Assert.Equal("38,888.88889", To(form));
            Assert.Equal("Converted", Ui.Status(form));

            // Delete resets both boxes to "0" (see ClearByButtonAndDelete), so the digits that
            // follow replace the zero instead of being appended to "100".
            Ui.Type(form, "\u007f1000");
            Ui.Pick(form, "FromListBox", "JPY");
            Ui.Pick(form, "ToListBox", "USD");
            Ui.Click(form, "ConvertButton");
            // 1,000 JPY × 0.1348 = 134.8 CZK, and 134.8 / 20.500 ≈ 6.57561 USD.
            Assert.Equal("6.57561", To(form));

            Ui.Type(form, "\u007f1");
            Ui.Pick(form, "FromListBox", "CZK");
            Ui.Pick(form, "ToListBox", "VND");
            Ui.Click(form, "ConvertToolStripMenuItem");
            // CZK needs no rate of its own: 1 CZK / 0.000812 (0.812 per 1000) ≈ 1,231.52709 VND.
            Assert.Equal("1,231.52709", To(form));

            // Backspace on the single digit leaves the amount at zero, so Enter gives "0".
            Ui.Type(form, "\b\r");
            Assert.Equal("0", To(form));
            form.Dispose();
        }

        [Fact]
        public void PairWithoutLoadedRateShowsZeroRateAndConvertsNothing()
        {
            ExCurrConv form = Ui.Start();
            Ui.Pick(form, "FromListBox", "AUD");
            Ui.Pick(form, "ToListBox", "EUR");
            // AUD is not among the ten loaded rates, so its rate reads 0.
            Assert.Equal("0 AUD/EUR", Ui.Get<ToolStripStatusLabel>(form, "ExchangeRateToolStripStatusLabel").Text);

            Ui.Pick(form, "FromListBox", "USD");
            Ui.Type(form, "100\r");
            // 100 × 20.500 / 24.150 ≈ 84.88613 EUR, a real result put in the target box before
            // switching back to AUD.
            Assert.Equal("84.88613", To(form));
            Ui.Pick(form, "FromListBox", "AUD");
            Ui.Type(form, "\r");
            // With AUD picked again, the result drops to "0" and the status ends as "Ready", not
            // "Converted".
            Assert.Equal("0", To(form));
            Assert.Equal("Ready", Ui.Status(form));
            form.Dispose();
        }

        [Fact]
        public void AmountKeyRules()
        {
            ExCurrConv form = Ui.Start();
            TextBox from = Ui.Get<TextBox>(form, "FromTextBox");
            Ui.Type(form, "5");
            Assert.Equal("5", from.Text);
            // After Backspace empties the box, a leading dot is completed to "0.".
            Ui.Type(form, "\b.");
            Assert.Equal("0.", from.Text);
            // The letter is rejected and the second dot is ignored, so only "2" and "5" are added.
            Ui.Type(form, "2x.5");
            Assert.Equal("0.25", from.Text);
            Ui.Type(form, "\b\b\b");
            Assert.Equal("0", from.Text);
            // Setting Text skips the key handlers, yet "1x" is still rejected and both boxes fall
            // back to "0".
            from.Text = "1x";
            Assert.Equal("0", from.Text);
            Assert.Equal("0", To(form));
            form.Dispose();
        }

        [Fact]
        public void ClearByButtonAndDelete()
        {
            ExCurrConv form = Ui.Start();
            Ui.Pick(form, "FromListBox", "EUR");
            Ui.Pick(form, "ToListBox", "CZK");
            Ui.Type(form, "3\r");
            // 3 × 24.150 = 72.45 CZK.
            Assert.Equal("72.45", To(form));
            Ui.Click(form, "ClearButton");
            Assert.Equal("0", Ui.Get<TextBox>(form, "FromTextBox").Text);
            Assert.Equal("0", To(form));
            Assert.Equal("Ready", Ui.Status(form));
            // Delete right after a conversion clears both boxes, just as the Clear button does.
            Ui.Type(form, "3\r\u007f");
            Assert.Equal("0", Ui.Get<TextBox>(form, "FromTextBox").Text);
            Assert.Equal("0", To(form));
            form.Dispose();
        }

        [Fact]
        public void FiltersListOnlyTheirRegion()
        {
            ExCurrConv form = Ui.Start();
            foreach (string side in new[] { "From", "To" })
            {
                ComboBox filter = Ui.Get<ComboBox>(form, side + "FilterComboBox");
                ListBox list = Ui.Get<ListBox>(form, side + "ListBox");
                for (int region = 1; region <= 6; region++)
                {
                    filter.SelectedIndex = region;
                    // Each list item begins with its three-letter code, so only the first three
                    // characters are compared with the region table.
                    string[] codes = list.Items.Cast<string>().Select(item => item.Substring(0, 3)).ToArray();
                    // Regions are numbered 1 to 6 to match the filter indexes. The list must hold
                    // exactly the codes of that region, in table order.
                    Assert.Equal(Locale.CurrencyRegionsList.Where(pair => pair.Value == region).Select(pair => pair.Key), codes);
                }
                // Index 0 is the unfiltered view, which lists every named currency.
                filter.SelectedIndex = 0;
                Assert.Equal(Locale.CurrencyNamesList.Count, list.Items.Count);
            }
            form.Dispose();
        }

        [Fact]
        public void SwitchSwapsAmountsFiltersAndSelections()
        {
            ExCurrConv form = Ui.Start();
            Ui.Get<ComboBox>(form, "FromFilterComboBox").SelectedIndex = 1;
            Ui.Get<ComboBox>(form, "ToFilterComboBox").SelectedIndex = 2;
            Ui.Pick(form, "FromListBox", "EUR");
            Ui.Pick(form, "ToListBox", "USD");
            Ui.Type(form, "100\r");
            Ui.Click(form, "SwitchCurrenciesToolStripMenuItem");
            // 100 × 24.150 / 20.500 ≈ 117.80488. Switching moves that result into the source box
            // and the typed 100 into the target box.
            Assert.Equal("117.80488", Ui.Get<TextBox>(form, "FromTextBox").Text);
            Assert.Equal("100", To(form));
            // The filter indexes swap together with the picked currencies.
            Assert.Equal(2, Ui.Get<ComboBox>(form, "FromFilterComboBox").SelectedIndex);
            Assert.Equal(1, Ui.Get<ComboBox>(form, "ToFilterComboBox").SelectedIndex);
            Assert.StartsWith("USD", (string)Ui.Get<ListBox>(form, "FromListBox").SelectedItem);
            Assert.StartsWith("EUR", (string)Ui.Get<ListBox>(form, "ToListBox").SelectedItem);
            form.Dispose();
        }

        [Fact]
        public void CopyPutsConversionOnClipboardOnlyWithBothCurrencies()
        {
            ExCurrConv form = Ui.Start();
            Ui.Pick(form, "FromListBox", "EUR");
            Ui.Type(form, "1000\r");
            Clipboard.SetText("unchanged");
            Ui.Click(form, "CopyToolStripMenuItem");
            // With no target currency picked, Copy leaves the clipboard as it was.
            Assert.Equal("unchanged", Clipboard.GetText());
            Ui.Pick(form, "ToListBox", "CZK");
            Ui.Click(form, "ConvertButton");
            Ui.Click(form, "CopyToolStripMenuItem");
            // 1,000 × 24.150 = 24,150 CZK. The copied line uses the same digit grouping as the
            // boxes, with no decimals for whole numbers.
            Assert.Equal("1,000 EUR = 24,150 CZK", Clipboard.GetText());
            form.Dispose();
        }
    }
}
