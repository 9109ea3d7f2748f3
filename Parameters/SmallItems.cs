using System;
using System.Data;

namespace Parameters
{
    /// <summary>An entry of a small-data list (table 小资料), e.g. a unit or a brand; 类别 is the list (小类).</summary>
    public class o_doc_small_items
    {
        public int MainID { get; set; }
        [Column("小类")]
        public string 类别 { get; set; }
        public string 名称 { get; set; }
        public int 序号 { get; set; }
        public string 备注 { get; set; }
    }

    public class db_doc_small_items
    {
        public object SelectAll()
        {
            return Dal.Query("小资料", "order by 小类, 序号");
        }

        public DataSet SelectByCond(string cond)
        {
            return Dal.Query("小资料", cond);
        }
    }

    public static class biz_doc_small_items
    {
        public static o_doc_small_items Query_oByID(string mainID)
        {
            return 库.一个<o_doc_small_items>("select * from 小资料 where MainID = @p0", mainID);
        }

        public static bool Delete(string mainID)
        {
            try
            {
                return Dal.Delete("小资料", "MainID", mainID);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Adds (MainID 0) or changes the entry; a name stands once in its list.</summary>
        public static string 保存小资料(o_doc_small_items o)
        {
            if ((o.类别 ?? "").Trim() == "")
            {
                return "类别不能为空！";
            }
            if ((o.名称 ?? "").Trim() == "")
            {
                return "名称不能为空！";
            }
            if (库.有行("select 1 from 小资料 where 小类 = @p0 and 名称 = @p1 and MainID <> @p2", o.类别, o.名称, o.MainID) != null)
            {
                return "名称已存在，请换一个名称！";
            }
            return DalP.Save("小资料", o, "MainID", o.MainID);
        }
    }
}
