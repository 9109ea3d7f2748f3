/*
 * Reads the goods-barcode rule from a global setting stored as semicolon-separated key=value
 * pairs, and uses it to build new barcodes and SQL lookups. get_商品规则 parses the setting into a
 * dictionary, and the other methods index it by fixed keys. get_条码 joins three parts: an optional
 * date stamp taken from the current time, optional fixed text, and a zero-padded number. The SQL
 * builders turn the same rule into a LIKE pattern, so existing barcodes that fit the rule can be
 * read back with the highest first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Frame;
using System.Windows.Forms;


namespace Common
{
    public class Biz_Goods条码规则
    {
        public static Dictionary<string, string> get_商品规则()
        {
            string str_条码规则 = global_Set.str_商品条码生成规则;
            // Each piece must contain '='. A piece without one, such as an empty setting or a
            // trailing ';', makes the [1] index throw, and a repeated key makes Add throw.
            string[] list = str_条码规则.Split(';');
            Dictionary<string, string> dictonary_规则 = new Dictionary<string, string>();
            foreach (string str_value in list)
            {
                string str_key = str_value.Split('=')[0];
                string str = str_value.Split('=')[1];
                dictonary_规则.Add(str_key, str);
            }
            return dictonary_规则;
        }

        public static string create_商品条码规则(string str_日期, string str_固定文字, string str_长度, bool bool_日期文字选中, bool bool_固定文字选中)
        {
            // Joins the five inputs in order, each preceded by a constant piece. The flags are
            // written with bool.ToString, so they come out as True or False, which bool.Parse
            // accepts.
            string[] strv1 = new string[10];
            strv1[0] = "_";
            strv1[1] = str_日期;
            strv1[2] = "";
            strv1[3] = str_固定文字;
            strv1[4] = "";
            strv1[5] = str_长度;
            strv1[6] = "";
            strv1[7] = bool_日期文字选中.ToString();
            strv1[8] = "";
            strv1[9] = bool_固定文字选中.ToString();
            return string.Concat(strv1);
        }

        public static string get_数字(string str_value, Dictionary<string, string> dictonary)
        {
            if (str_value == "")
            {
                return "0";
            }
            // Underscores are removed before the trailing digits are taken. With a count of 4,
            // "AB_0012" becomes "AB0012" and the result is "0012". Substring throws if the count
            // is larger than the cleaned length.
            str_value = str_value.Replace("_", "");
            int int_数字位数 = Frame.DataType.strToInt(dictonary["0"]);
            string str = str_value.Substring(str_value.Length - int_数字位数);
            return str;
        }

        public static bool is验证数字位数(int number, Dictionary<string, string> dictonary)
        {
            // The number fits when its decimal digits do not exceed the configured count. With a
            // count of 3, 999 passes and 1000 fails. For a negative number the minus sign also
            // counts as a character.
            if (number.ToString().Length > Frame.DataType.strToInt(dictonary["0"]))
            {
                return false;
            }
            return true;
        }

        public static string get_条码(Dictionary<string, string> dictonary, int int_固定数字值)
        {
            // Reads the date format, fixed text and digit count from the parsed rule and passes
            // them on with the given number.
            return get_条码(dictonary["_"], dictonary[""], Frame.DataType.strToInt(dictonary["0"]), int_固定数字值);
        }

        public static string get_条码(string str_日期, string str_固定文字, int int_长度, int int_开始值)
        {
            string str_单据代码 = "";
            // The enable flags are reread from the global setting on every call, not taken from
            // the arguments.
            Dictionary<string, string> dictonary_商品条码规则 = get_商品规则();
            bool bool_日期文字选中 = bool.Parse(dictonary_商品条码规则["_"]);
            bool bool_固定文字选中 = bool.Parse(dictonary_商品条码规则[""]);
            string str_补零 = "";
            // This is the number of zeros needed to reach the length. With length 5 and start
            // value 42 it is 3, giving "00042". It is negative when the number is too long, a case
            // handled below.
            int zeroNumber = int_长度 - int_开始值.ToString().Length;
            if (str_固定文字 != null && str_日期 != "")
            {
                if (bool_日期文字选中)
                {
                    // Uses the time at the moment of the call, so codes made on different days get
                    // different prefixes.
                    str_单据代码 += System.DateTime.Now.ToString(str_日期);
                }
            }
            if (str_固定文字 != null && str_固定文字 != "")
            {
                if (bool_固定文字选中)
                {
                    str_单据代码 += str_固定文字;
                }
            }
            // When the number has more digits than the length allows, only the prefix is returned,
            // with no number part.
            if (int_开始值.ToString().Length > int_长度)
            {
                return str_单据代码;
            }
            str_补零 = int_开始值.ToString();
            for (int i = 0; i < zeroNumber; i++)
            {
                str_补零 = "0" + str_补零;
            }
            return str_单据代码 + str_补零;
        }

        public static string getSqlWhere(Dictionary<string, string> dictonary)
        {
            string str_sql = "";
            bool bool_日期选中 = bool.Parse(dictonary["_"]);
            bool bool_固定文字选中 = bool.Parse(dictonary[""]);
            if (dictonary["_"] != "" && bool_日期选中)
            {
                string str = dictonary["_"];
                str = str.Replace("_", "_");
                str = str.Replace("", "_");
                str = str.Replace("", "_");
                str_sql = str;
            }
            if (dictonary[""] != "" && bool_固定文字选中)
            {
                str_sql += dictonary[""];
            }
            int int_num = Frame.DataType.strToInt(dictonary["0"]);
            // One '_' per digit, so LIKE matches exactly that many characters after the prefix.
            // Sorting descending puts the largest existing code first.
            for (int i = 0; i < int_num; i++)
            {
                str_sql += "_";
            }
            // Single quotes are doubled so the pattern text stays inside the SQL string literal.
            return "select 商品条码 from 商品档案 where 商品条码 like '" + str_sql.Replace("'", "''") + "' order by 商品条码 desc";
        }

        public static string getTodaySqlWhere(Dictionary<string, string> dictonary)
        {
            string str_sql = "";
            bool bool_日期选中 = bool.Parse(dictonary["_"]);
            bool bool_固定文字选中 = bool.Parse(dictonary[""]);
            if (dictonary["_"] != "" && bool_日期选中)
            {
                // Unlike getSqlWhere, the date part here is the current date formatted with the
                // rule, so only codes carrying today's stamp match.
                string str = System.DateTime.Now.ToString(dictonary["_"]);
                str = str.Replace("_", "_");
                str = str.Replace("", "_");
                str = str.Replace("", "_");
                str_sql = str;
            }
            if (dictonary[""] != "" && bool_固定文字选中)
            {
                str_sql += dictonary[""];
            }
            int int_num = Frame.DataType.strToInt(dictonary["0"]);
            for (int i = 0; i < int_num; i++)
            {
                str_sql += "_";
            }
            // In this mode the query returns one computed FLAG column from the newest matching
            // code instead of the code list. Its pattern ends with '%', so longer codes also
            // match.
            if (Frame.global_Set.UseMultiCode == 1)
            {
                return "SELECT CASE WHEN SUBSTR(CONVERT(SUBSTRING(商品条码,LENGTH(商品条码)-1,2), INT)+1000, 2) = '00' then CONVERT(SUBSTRING(商品条码,LENGTH(商品条码)-2,2), INT)+1  ELSE SUBSTR(CONVERT(SUBSTRING(商品条码,LENGTH(商品条码)-1,2), INT)+1000, 2) END FLAG FROM 商品档案 where 商品条码 like '" + str_sql.Replace("'", "''") + "%' order by 商品条码 desc limit 1";
            }
            return "select 商品条码 from 商品档案 where 商品条码 like '" + str_sql.Replace("'", "''") + "' order by 商品条码 desc";
        }

        /// <summary>A set rule means new goods get their barcode from it.</summary>
        public static bool is自动生成条码() { return global_Set.str_商品条码生成规则 != ""; }

        /// <summary>No setting holds a barcode format, so codes stay plain (format 1 wraps them in '*').</summary>
        public static int get_条码格式() { return 0; }

        public Biz_Goods条码规则()
        {
        }
    }
}
