using System;
using System.Windows.Forms;

namespace ExtendedCurrencyConverter
{
    static class Program
    {
        /// <summary>
        /// Settings are loaded first, since the main window's constructor reads Locale.
        /// </summary>
        [STAThread]
        static void Main()
        {
            ApplicationSettings.LoadSettings();
            Application.Run(new ExCurrConv());
        }
    }
}
