using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// Names the table column a member of a data object reads and writes, where the member's
    /// name is not the column's.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnAttribute : Attribute
    {
        public string Name { get; private set; }

        public ColumnAttribute(string name)
        {
            Name = name;
        }
    }

    /// <summary>A list of data objects; callers read objs.</summary>
    public class os_Base<T>
    {
        public T[] objs { get; set; }

        public os_Base()
        {
            objs = new T[0];
        }
    }

    /// <summary>
    /// The data access shared by the db_X and biz_X classes. Every statement runs on the
    /// program's one connection (base_db.dbFunction), inside its transaction when one is open.
    /// Values go in as parameters @p0, @p1, ...
    /// </summary>
    public static class Dal
    {
        public static DBConnect Db { get { return base_db.dbFunction; } }

        private static readonly Dictionary<string, Dictionary<string, bool>> _columns = new Dictionary<string, Dictionary<string, bool>>();

        /// <summary>
        /// Turns a caller's condition into a statement on the table: a full SELECT runs as it is;
        /// "" selects all; "and ..." and "order by ..." are appended; anything else follows WHERE.
        /// </summary>
        public static string Sql(string table, string cond)
        {
            string c = (cond ?? "").Trim();
            string lower = c.ToLowerInvariant();
            if (lower.StartsWith("select"))
            {
                return c;
            }
            if (c == "")
            {
                return "select * from " + table;
            }
            if (lower.StartsWith("and ") || lower.StartsWith("and("))
            {
                return "select * from " + table + " where 1=1 " + c;
            }
            if (lower.StartsWith("order by"))
            {
                return "select * from " + table + " " + c;
            }
            return "select * from " + table + " where " + c;
        }

        /// <summary>The rows of a caller's condition on the table; null when the query fails.</summary>
        public static DataSet Query(string table, string cond)
        {
            return 库.查(Sql(table, cond));
        }

        /// <summary>Same as Query, but null also when there are no rows.</summary>
        public static DataSet QueryRows(string table, string cond)
        {
            return 库.有行(Sql(table, cond));
        }

        /// <summary>The first object of a caller's condition, or null.</summary>
        public static T One<T>(string table, string cond) where T : new()
        {
            T[] all = Many<T>(table, cond);
            return all == null ? default(T) : all[0];
        }

        /// <summary>The objects of a caller's condition, or null when there are none.</summary>
        public static T[] Many<T>(string table, string cond) where T : new()
        {
            return 库.多个<T>(Sql(table, cond));
        }

        /// <summary>A list object of a caller's condition, or null when there are none.</summary>
        public static L List<L, T>(string table, string cond) where L : os_Base<T>, new() where T : new()
        {
            T[] all = Many<T>(table, cond);
            if (all == null)
            {
                return null;
            }
            L list = new L();
            list.objs = all;
            return list;
        }

        public static T[] Objects<T>(DataTable dt) where T : new()
        {
            T[] all = new T[dt.Rows.Count];
            for (int i = 0; i < all.Length; i++)
            {
                all[i] = Map<T>(dt.Rows[i]);
            }
            return all;
        }

        private static string ColumnOf(PropertyInfo p)
        {
            var a = (ColumnAttribute)Attribute.GetCustomAttribute(p, typeof(ColumnAttribute));
            return a == null ? p.Name : a.Name;
        }

        /// <summary>
        /// Fills an object from a row by column name (case-insensitive); members whose column the
        /// row lacks keep their value. NULL becomes "", 0 or DateTime.MinValue.
        /// </summary>
        public static T Map<T>(DataRow row) where T : new()
        {
            T o = new T();
            DataColumnCollection cols = row.Table.Columns;
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                string col = ColumnOf(p);
                if (!p.CanWrite || !cols.Contains(col))
                {
                    continue;
                }
                p.SetValue(o, ToType(row[col], p.PropertyType), null);
            }
            return o;
        }

        public static object ToType(object v, Type t)
        {
            if (v == null || v == DBNull.Value)
            {
                if (t == typeof(string)) return "";
                if (t == typeof(DateTime)) return DateTime.MinValue;
                return t.IsValueType ? Activator.CreateInstance(t) : null;
            }
            if (t.IsInstanceOfType(v)) return v;
            if (t == typeof(object)) return v;
            if (t == typeof(string)) return Convert.ToString(v, CultureInfo.InvariantCulture);
            if (t == typeof(bool) && v is string) return (string)v == "1" || ((string)v).ToLowerInvariant() == "true";
            return Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
        }

        /// <summary>The table's columns, each with true when the database computes it (not written).</summary>
        private static Dictionary<string, bool> Columns(string table)
        {
            Dictionary<string, bool> cols;
            if (_columns.TryGetValue(table, out cols))
            {
                return cols;
            }
            cols = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
            DataTable dt = Db.GetTable("select COLUMN_NAME, IS_GENERATED, EXTRA from information_schema.COLUMNS where TABLE_SCHEMA = database() and TABLE_NAME = @p0", table);
            foreach (DataRow r in dt.Rows)
            {
                string extra = r["EXTRA"].ToString().ToLowerInvariant();
                cols[r["COLUMN_NAME"].ToString()] = r["IS_GENERATED"].ToString() == "ALWAYS" || extra.Contains("auto_increment");
            }
            _columns[table] = cols;
            return cols;
        }

        /// <summary>Forgets the cached column lists (after connecting to another database).</summary>
        public static void Reset()
        {
            _columns.Clear();
        }

        private static List<KeyValuePair<string, object>> Values(string table, object o)
        {
            var values = new List<KeyValuePair<string, object>>();
            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, bool> cols = Columns(table);
            foreach (PropertyInfo p in o.GetType().GetProperties())
            {
                string col = ColumnOf(p);
                bool computed;
                if (!p.CanRead || !cols.TryGetValue(col, out computed) || computed || !seen.Add(col))
                {
                    continue;
                }
                values.Add(new KeyValuePair<string, object>(col, p.GetValue(o, null)));
            }
            return values;
        }

        /// <summary>Inserts the object's columns (all but the generated ones) and gives back the new key.</summary>
        public static int Insert(string table, object o)
        {
            List<KeyValuePair<string, object>> values = Values(table, o);
            var names = new List<string>();
            var marks = new List<string>();
            var args = new List<object>();
            foreach (var kv in values)
            {
                names.Add("`" + kv.Key + "`");
                marks.Add("@p" + args.Count);
                args.Add(kv.Value);
            }
            Db.ExecuteSQL("insert into `" + table + "` (" + string.Join(", ", names) + ") values (" + string.Join(", ", marks) + ")", args.ToArray());
            return (int)Db.LastInsertId;
        }

        /// <summary>Updates the row whose key column holds the key; true when a row matched.</summary>
        public static bool Update(string table, object o, string keyColumn, object key)
        {
            var sets = new List<string>();
            var args = new List<object>();
            foreach (var kv in Values(table, o))
            {
                sets.Add("`" + kv.Key + "` = @p" + args.Count);
                args.Add(kv.Value);
            }
            args.Add(key);
            return Db.ExecuteSQL("update `" + table + "` set " + string.Join(", ", sets) + " where `" + keyColumn + "` = @p" + (args.Count - 1), args.ToArray()) > 0;
        }

        public static bool Delete(string table, string keyColumn, object key)
        {
            return Db.ExecuteSQL("delete from `" + table + "` where `" + keyColumn + "` = @p0", key) > 0;
        }
    }
}
