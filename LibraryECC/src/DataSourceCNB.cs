/*
 * Holds the fixed settings of one exchange-rate source as static values: its home currency, number
 * format, the list addresses to download, the error page that marks a failed request, and the
 * local file name for each list.
 */
using System.Globalization;

namespace LibraryECC
{
    public class DataSourceCNB
    {
        #region These items will be copied to class DataSource

        public const byte ListCount = 2;
        public static readonly bool IsValid = true;  // static constructors initialize the static data; there is no otherway for simple initialization
        public static readonly int DataSourceNumber = 0;
        public static readonly string Website = "http://www.cnb.cz/";
        public static readonly string Currency = "CZK";
        public static readonly CultureInfo Formatting = new CultureInfo("cs-CZ");
        /// <summary>
        /// Each address pairs by index with the file name in XmlRenameMask, and both arrays have
        /// ListCount entries.
        /// </summary>
        public static readonly string[] HttpAddressList = { "http://www.cnb.cz/cs/financni_trhy/devizovy_trh/kurzy_devizoveho_trhu/denni_kurz.xml",
                                                            "http://www.cnb.cz/cs/financni_trhy/devizovy_trh/kurzy_ostatnich_men/kurzy.xml" };
        public static readonly string HttpErrorPage = "http://www.cnb.cz/cs/sys/error-pages/404.html";
        public static readonly string[] XmlRenameMask = { "CNB_basic.xml", "CNB_other.xml" };
        public static readonly bool HasExtendedData = true;

        #endregion
    }
}
