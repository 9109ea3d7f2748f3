using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Frame
{
    public static class CommFun
    {
        /// <summary>
        /// Rounds to the given decimals (negative: tens, hundreds ...). rule 只入不舍 rounds away
        /// from zero, 只舍不入 towards zero, anything else (四舍五入) half away from zero.
        /// E.g. 12.34 with -1 gives 10 (四舍五入), 20 (只入不舍).
        /// </summary>
        public static decimal To_四舍五入(decimal value, int decimals, string rule)
        {
            decimal f = 1m;
            for (int i = 0; i < Math.Abs(decimals); i++) f *= 10m;
            decimal v = decimals >= 0 ? value * f : value / f;
            if (rule == "只入不舍") v = Math.Sign(v) * Math.Ceiling(Math.Abs(v));
            else if (rule == "只舍不入") v = Math.Truncate(v);
            else v = Math.Round(v, MidpointRounding.AwayFromZero);
            return decimals >= 0 ? v / f : v * f;
        }
    }

    public static class Cmn
    {
        // First GB2312 code of each initial among the level-1 hanzi (0xB0A1-0xD7F9, ordered by pinyin).
        private static readonly int[] _start = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1 };
        private const string _letter = "ABCDEFGHJKLMNOPQRSTWXYZ";
        private static Encoding _gb;

        /// <summary>
        /// The input code (拼音码): the pinyin initial of each level-1 hanzi, upper case; ASCII
        /// letters (upper-cased) and digits are kept, anything else is left out. 张三 → ZS.
        /// </summary>
        public static string GetChineseSpell(string s)
        {
            if (_gb == null) _gb = Encoding.GetEncoding("GB2312");
            var sb = new StringBuilder();
            foreach (char c in s ?? "")
            {
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c)) sb.Append(char.ToUpperInvariant(c));
                    continue;
                }
                byte[] b = _gb.GetBytes(c.ToString());
                int code = b.Length == 2 ? b[0] * 256 + b[1] : 0;
                if (code < _start[0] || code > 0xD7F9) continue;
                int i = _start.Length - 1;
                while (_start[i] > code) i--;
                sb.Append(_letter[i]);
            }
            return sb.ToString();
        }
    }

    public static class CmdHelp
    {
        /// <summary>Commands the caller's login object sends (Rule_公共付款._oLogin._cmd.SendCmd).</summary>
        public enum EnumCmd
        {
            Gr_Pro_取分店编码
        }
    }

    public static class GetString
    {
        public static string StrJoin(string[] parts)
        {
            return string.Concat(parts);
        }
    }

    public static class GoodsManger
    {
        /// <summary>Splits a code query at ';' (half or full width).</summary>
        public static List<string> SplitStr_OH(string s)
        {
            return s.Split(';', '；').ToList();
        }
    }

    public static class clsStatic_Method
    {
        /// <summary>
        /// The rows of a table by a condition, never null (an empty table when the query fails).
        /// The third argument (true at its one caller) changes nothing.
        /// </summary>
        public static DataSet GetTable_ByFilter(IDbTable db, string filter, bool p2)
        {
            DataSet ds = db.SelectByCond(filter);
            if (ds == null || ds.Tables.Count == 0)
            {
                ds = new DataSet();
                ds.Tables.Add();
            }
            return ds;
        }
    }
}
