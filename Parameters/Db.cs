using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// Parameterised queries of the goods, stock and ticket classes, on the program's one
    /// connection (Dal.Db); values go in as @p0, @p1, ...
    /// </summary>
    internal static class 库
    {
        /// <summary>The rows of the statement, or null when it fails.</summary>
        public static DataSet 查(string sql, params object[] v)
        {
            try
            {
                return Dal.Db.GetDataSet(sql, v);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Same as 查, but null also when there are no rows.</summary>
        public static DataSet 有行(string sql, params object[] v)
        {
            DataSet ds = 查(sql, v);
            return ds == null || ds.Tables[0].Rows.Count == 0 ? null : ds;
        }

        /// <summary>The first value of the statement as a number; 0 when there is none.</summary>
        public static decimal 数(string sql, params object[] v)
        {
            object o = Dal.Db.GetScalar(sql, v);
            return o == null || o == DBNull.Value ? 0 : Convert.ToDecimal(o);
        }

        /// <summary>The objects of the statement, or null when there are none.</summary>
        public static T[] 多个<T>(string sql, params object[] v) where T : new()
        {
            DataSet ds = 有行(sql, v);
            return ds == null ? null : Dal.Objects<T>(ds.Tables[0]);
        }

        /// <summary>The first object of the statement, or null.</summary>
        public static T 一个<T>(string sql, params object[] v) where T : class, new()
        {
            T[] all = 多个<T>(sql, v);
            return all == null ? null : all[0];
        }

        /// <summary>
        /// Runs the work in one transaction: it commits when the work gives back "", and rolls
        /// back on a message or an error. Gives back "" or the message.
        /// </summary>
        public static string 事务(Func<string> work)
        {
            try
            {
                Dal.Db.BeginTransaction();
                string msg = work();
                if (msg == "")
                {
                    Dal.Db.Commit();
                }
                else
                {
                    Dal.Db.RollBack(null);
                }
                return msg;
            }
            catch (Exception e)
            {
                Dal.Db.RollBack(e);
                return e.Message;
            }
        }
    }
}
