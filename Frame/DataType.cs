using System;
using System.Globalization;

namespace Frame
{
    /// <summary>
    /// Tolerant conversions: null, DBNull and text that is not a number give 0 (or "").
    /// </summary>
    public static class DataType
    {
        public static int strToInt(string s)
        {
            return (int)strToDecimal(s);
        }

        public static decimal strToDecimal(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return 0m;
            }
            decimal d;
            // Thousands separators ("1,234.50") are dropped before the number is read.
            if (decimal.TryParse(s.Trim().Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out d))
            {
                return d;
            }
            return 0m;
        }

        public static int int_from_obj(object o)
        {
            return strToInt(string_from_obj(o));
        }

        public static decimal decimal_from_obj(object o)
        {
            return strToDecimal(string_from_obj(o));
        }

        public static string string_from_obj(object o)
        {
            if (o == null || o == DBNull.Value)
            {
                return "";
            }
            return Convert.ToString(o, CultureInfo.InvariantCulture);
        }
    }
}
