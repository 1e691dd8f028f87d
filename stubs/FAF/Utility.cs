// Replacement of the maker's framework FAF.Common.Utility (Formatter, DateHelper): only the members CMTR0010 calls.
using System.Globalization;

namespace FAF.Common.Utility
{
    public static class Formatter
    {
        /// <summary>"1234567" → "1,234,567"; text that is no number is given back as it is.</summary>
        public static string Currency(string value)
        {
            decimal number;
            return decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number)
                ? number.ToString("#,##0.##", CultureInfo.InvariantCulture) : value;
        }

        /// <summary>"20261201" → "2026-12-01" with the given separator.</summary>
        public static string Date(string value, string separator)
        {
            if (value == null || value.Length != 8) return value;
            return value.Substring(0, 4) + separator + value.Substring(4, 2) + separator + value.Substring(6, 2);
        }

        /// <summary>"093000" → "09:30:00".</summary>
        public static string Time(string value)
        {
            if (value == null || value.Length != 6) return value;
            return value.Substring(0, 2) + ":" + value.Substring(2, 2) + ":" + value.Substring(4, 2);
        }

        /// <summary>"20261201093000" → "2026-12-01 09:30:00" with the given separators.</summary>
        public static string DateTime(string value, string dateSeparator, string separator, string timeSeparator)
        {
            if (value == null || value.Length != 14) return value;
            return Date(value.Substring(0, 8), dateSeparator) + separator + Time(value.Substring(8)).Replace(":", timeSeparator);
        }

        /// <summary>The bank's account layout: 12 digits as 3-3-6, 11 digits as 3-2-6, others as given.</summary>
        public static string BankAccountSHB(string value)
        {
            string digits = (value ?? string.Empty).Replace("-", "");
            if (digits.Length == 12) return digits.Substring(0, 3) + "-" + digits.Substring(3, 3) + "-" + digits.Substring(6);
            if (digits.Length == 11) return digits.Substring(0, 3) + "-" + digits.Substring(3, 2) + "-" + digits.Substring(5);
            return value;
        }
    }

    public static class DateHelper
    {
        public static System.DateTime Now()
        {
            return System.DateTime.Now;
        }
    }
}
