/*
 * Checks both interface languages. Switching through the language menu relabels the main window,
 * its currency lists and its dialogs. For each culture in Locale.CultureArray, every localized
 * string and currency table must be filled. The second test drives Locale directly, calling each
 * group's culture method by name through reflection.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using LibraryECC;
using Xunit;

namespace ExtendedCurrencyConverter.Tests
{
    public class LocaleTests
    {
        [Fact]
        public void LanguageMenuSwitchesTextsListsAndDialogs()
        {
            ExCurrConv form = Ui.Start();
            // The Czech switch also redoes the layout, and AssertLaidOut checks that the longer
            // texts still fit.
            Ui.Click(form, "CestinaToolStripMenuItem");
            Assert.Equal("Převést", Ui.Get<Button>(form, "ConvertButton").Text);
            Assert.Equal("&Soubor", Ui.Get<ToolStripMenuItem>(form, "FileToolStripMenuItem").Text);
            Assert.Contains("AUD\t\tAustralský dolar", Ui.Get<ListBox>(form, "FromListBox").Items.Cast<string>());
            Assert.Equal("Česká národní banka", Ui.Get<ToolStripStatusLabel>(form, "DataSourceToolStripStatusLabel").Text);
            Ui.AssertLaidOut(form);
            // The License dialog opened after the switch has a Czech title.
            Assert.Equal(new[] { "Licence" }, Ui.Modal(() => Ui.Click(form, "LicenseToolStripMenuItem")));

            Ui.Click(form, "EnglishToolStripMenuItem");
            Assert.Equal("Convert", Ui.Get<Button>(form, "ConvertButton").Text);
            Assert.Contains("AUD\t\tAustralian dollar", Ui.Get<ListBox>(form, "ToListBox").Items.Cast<string>());
            // Switching back reports the new language in the status bar.
            Assert.Equal("Language: English", Ui.Status(form));
            form.Dispose();
        }

        [Fact]
        public void EveryStringIsFilledInBothLanguagesAndListsShareCodes()
        {
            // The base name must match the lang resources embedded in the program assembly.
            ResourceManager resources = new ResourceManager("ExtendedCurrencyConverter.lang", typeof(ExCurrConv).Assembly);
            foreach (CultureInfo culture in Locale.CultureArray)
            {
                Locale.CultureAndResourceManager(culture, resources);
                foreach (string group in new[] { "Main", "General", "DataSources", "CurrencyInfo", "Preferences", "ExchangeRatesList", "UpdateExchangeRatesList", "License", "About" })
                    typeof(Locale).GetMethod(group + "Culture").Invoke(null, null);
                Locale.CurrencyInfoLists();
                // Every public static string field of Locale must be non-empty after these loads,
                // in each culture.
                foreach (FieldInfo field in typeof(Locale).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(string)))
                    Assert.False(string.IsNullOrEmpty((string)field.GetValue(null)), field.Name + " in " + culture.Name);
                Assert.True(Locale.CurrencyNamesList.Count > 140);
                // Assert.Equal compares the key sequences in order, so every table must list the
                // same codes in the same order.
                Assert.Equal(Locale.CurrencyNamesList.Keys, Locale.CurrencySubunitsList.Keys);
                Assert.Equal(Locale.CurrencyNamesList.Keys, Locale.CurrencyTerritoriesList.Keys);
                Assert.Equal(Locale.CurrencyNamesList.Keys, Locale.CurrencyOthersList.Keys);
                Assert.Equal(Locale.CurrencyNamesList.Keys, Locale.CurrencyRegionsList.Keys);
                Assert.All(Locale.CurrencyRegionsList.Values, region => Assert.InRange(region, 1, 6));
            }
            // The loop leaves the last culture in CultureArray loaded, and these values show that
            // culture is Czech.
            Assert.Equal("Česká koruna", Locale.CurrencyNamesList["CZK"]);
            Assert.Equal("Převést", Locale.mainButtonConvert);
        }
    }
}
