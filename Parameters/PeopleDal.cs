using System;

namespace Parameters
{
    /// <summary>The writes of the customer, supplier, employee, finance and small-data classes.</summary>
    internal static class DalP
    {
        /// <summary>Inserts the object (key 0) or updates its row: "" when done, else the message.</summary>
        public static string Save(string table, object o, string keyColumn, int key)
        {
            try
            {
                if (key == 0)
                {
                    Dal.Insert(table, o);
                    return "";
                }
                return Dal.Update(table, o, keyColumn, key) ? "" : "该记录已被删除，不能保存！";
            }
            catch (Exception e)
            {
                return "保存失败：" + e.Message;
            }
        }
    }
}
