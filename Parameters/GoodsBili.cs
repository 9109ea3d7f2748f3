using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// A unit link (table 商品比例): one 上级 (larger unit) goods item holds 拆分比例 of the
    /// 下级 (smaller unit) goods item.
    /// </summary>
    public class o_GoodsBili
    {
        public int 上级商品ID { get; set; }
        public int 下级商品ID { get; set; }
        public decimal 拆分比例 { get; set; }
    }

    public class os_GoodsBili : os_Base<o_GoodsBili> { }

    public static class biz_GoodsBili
    {
        private const string T = "商品比例";

        public static o_GoodsBili Query_oByCond(string cond)
        {
            return Dal.One<o_GoodsBili>(T, cond);
        }

        public static os_GoodsBili Query_osByCond(string cond)
        {
            return Dal.List<os_GoodsBili, o_GoodsBili>(T, cond);
        }

        public static bool Add(o_GoodsBili o)
        {
            try
            {
                Dal.Insert(T, o);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Stores the link: the ratio of an existing link of the same two goods, else a new link.</summary>
        public static bool Save(o_GoodsBili o)
        {
            try
            {
                if (Dal.Db.ExecuteSQL("update 商品比例 set 拆分比例 = @p0 where 上级商品ID = @p1 and 下级商品ID = @p2", o.拆分比例, o.上级商品ID, o.下级商品ID) == 0)
                {
                    Dal.Insert(T, o);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Deletes the link between the 上级 and the 下级 goods item.</summary>
        public static bool Delete(string 上级商品ID, string 下级商品ID)
        {
            try
            {
                Dal.Db.ExecuteSQL("delete from 商品比例 where 上级商品ID = @p0 and 下级商品ID = @p1", 上级商品ID, 下级商品ID);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    /// <summary>A goods category (table 商品分类); also the Tag of the goods-tree nodes.</summary>
    public class o_GoodsType
    {
        public int 分类ID { get; set; }
        public int 上级ID { get; set; }
        public string 分类编号 { get; set; } = "";
        public string 名称 { get; set; } = "";
        public int 序号 { get; set; }
        [Column("颜色")] public int color { get; set; }
        [Column("类型")] public string t_类型 { get; set; } = "";

        /// <summary>The condition picking the goods of this category and of its sub-categories.</summary>
        public string GoodsTypeSQL_Like()
        {
            return "分类编号 like '" + 分类编号.Replace("'", "''") + "%'";
        }
    }

    public class db_GoodsType
    {
        /// <summary>
        /// The next free code under the parent category (its code and two digits; two digits at
        /// the top), or "新编号" when none is left.
        /// </summary>
        public string Get新编号(o_GoodsType 上级)
        {
            string 前缀 = 上级 == null ? "" : 上级.分类编号;
            int n = 0, k;
            try
            {
                foreach (DataRow r in Dal.Db.GetTable("select 分类编号 from 商品分类 where 分类编号 like @p0", 前缀 + "__").Rows)
                {
                    if (int.TryParse(r[0].ToString().Substring(前缀.Length), out k) && k > n)
                    {
                        n = k;
                    }
                }
            }
            catch (Exception)
            {
                return "新编号";
            }
            return n >= 99 ? "新编号" : 前缀 + (n + 1).ToString("00");
        }
    }

    public static class biz_GoodsType
    {
        private const string T = "商品分类";

        public static o_GoodsType Query_oByID(string 分类ID)
        {
            return 库.一个<o_GoodsType>("select * from 商品分类 where 分类ID = @p0", 分类ID);
        }

        /// <summary>Of the categories a caller's condition picks, the one with the highest 序号; or null.</summary>
        public static o_GoodsType Query_oByCond(string cond)
        {
            return Dal.One<o_GoodsType>(T, Dal.Sql(T, cond) + " order by 序号 desc");
        }

        /// <summary>True when another category under the same parent has the same 名称.</summary>
        public static bool is名称重复(o_GoodsType o)
        {
            return 库.数("select count(*) from 商品分类 where 名称 = @p0 and 上级ID = @p1 and 分类ID <> @p2", o.名称, o.上级ID, o.分类ID) > 0;
        }
    }
}
