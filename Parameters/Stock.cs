using System;
using System.Data;

namespace Parameters
{
    /// <summary>A warehouse (table 仓库).</summary>
    public class o_Lib
    {
        public int 仓库ID { get; set; }
        public string 仓库名称 { get; set; } = "";
        public string 图片编号 { get; set; } = "";
        [Column("类型")] public string t_类型 { get; set; } = "";
        public int 已停用 { get; set; }
        public string 备注 { get; set; } = "";
        /// <summary>Filled by the batch-add dialog's stock list; not stored.</summary>
        public string str条码 { get; set; } = "";
        public int int_库存 { get; set; }
    }

    public class os_Lib : os_Base<o_Lib> { }

    public class db_Lib
    {
        public object SelectByCond(string cond)
        {
            return Dal.Query("仓库", cond);
        }
    }

    public static class biz_Lib
    {
        public static o_Lib Query_oByID(string 仓库ID)
        {
            return 库.一个<o_Lib>("select * from 仓库 where 仓库ID = @p0", 仓库ID);
        }

        /// <summary>Adds (仓库ID 0) or changes a warehouse; "" or the message.</summary>
        public static string 保存仓库(o_Lib o)
        {
            if (o.仓库名称.Trim() == "")
            {
                return "仓库名称不能为空。";
            }
            try
            {
                if (库.数("select count(*) from 仓库 where 仓库名称 = @p0 and 仓库ID <> @p1", o.仓库名称, o.仓库ID) > 0)
                {
                    return "仓库名称“" + o.仓库名称 + "”已经存在。";
                }
                if (o.仓库ID == 0)
                {
                    o.仓库ID = Dal.Insert("仓库", o);
                    return "";
                }
                return Dal.Update("仓库", o, "仓库ID", o.仓库ID) ? "" : "没有找到要修改的仓库。";
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
    }

    /// <summary>A stock row: one goods item in one warehouse and batch (table 库存, read through V_office_Stock).</summary>
    public class o_NowLib
    {
        [Column("库存ID")] public int IS_Sid { get; set; }
        [Column("仓库ID")] public int t_库房ID { get; set; }
        [Column("仓库名称")] public string t_库房名称 { get; set; } = "";
        [Column("批号")] public string t_批号 { get; set; } = "";
        [Column("进价")] public decimal t_进价 { get; set; }
        [Column("数量")] public decimal DEC_STOCKNUMBER { get; set; }
        [Column("生产日期")] public DateTime t_生产日期 { get; set; }
        /// <summary>A column name of the stock grid; not stored.</summary>
        public string s_npkid_仓库_当前仓库 { get; set; } = "";
    }

    public class os_NowLib : os_Base<o_NowLib> { }

    public class db_NowLib
    {
        /// <summary>The goods item's stock over all warehouses.</summary>
        public decimal GetStock(string 商品ID)
        {
            return 库.数("select SUM(数量) from 库存 where 商品ID = @p0", 商品ID);
        }

        /// <summary>The goods item's stock in one warehouse.</summary>
        public decimal 当前库数量(int 商品ID, int 仓库ID)
        {
            return 库.数("select SUM(数量) from 库存 where 商品ID = @p0 and 仓库ID = @p1", 商品ID, 仓库ID);
        }

        /// <summary>The stock rows a caller's condition picks, or null.</summary>
        public static object GetDB(string cond)
        {
            return Dal.List<os_NowLib, o_NowLib>("V_office_Stock", cond);
        }

        /// <summary>
        /// Merges 数量 of the goods item into its 上级 goods item (the newest link in 商品比例),
        /// 数量 / 拆分比例 of it. "" or the message.
        /// </summary>
        public static string 合并(int 仓库ID, int 商品ID, decimal 数量, int 库存ID)
        {
            return 转换(仓库ID, 商品ID, 数量, 库存ID, false);
        }

        /// <summary>Splits 数量 of the goods item into its 下级 goods item, 数量 × 拆分比例 of it. "" or the message.</summary>
        public static string 拆分(int 仓库ID, int 商品ID, decimal 数量, int 库存ID)
        {
            return 转换(仓库ID, 商品ID, 数量, 库存ID, true);
        }

        /// <summary>
        /// Takes 数量 of the goods item out of the warehouse (out of the batch 库存ID when above 0,
        /// else out of the oldest rows first, the last row taking any rest) and adds the linked
        /// goods item at the same value, with a line in 出库帐 and one in 入库帐, in one transaction.
        /// </summary>
        private static string 转换(int 仓库ID, int 商品ID, decimal 数量, int 库存ID, bool 拆分)
        {
            return 库.事务(() =>
            {
                if (数量 <= 0)
                {
                    return 拆分 ? "拆分数量必须大于零。" : "合并数量必须大于零。";
                }
                DataTable b = 拆分
                    ? Dal.Db.GetTable("select 下级商品ID, 拆分比例 from 商品比例 where 上级商品ID = @p0 and 下级商品ID <> @p0 and ObjectState = '正常' order by 比例ID desc limit 1", 商品ID)
                    : Dal.Db.GetTable("select 上级商品ID, 拆分比例 from 商品比例 where 下级商品ID = @p0 and ObjectState = '正常' order by 比例ID desc limit 1", 商品ID);
                if (b.Rows.Count == 0 || Convert.ToDecimal(b.Rows[0][1]) <= 0)
                {
                    return 拆分 ? "没有找到该商品的下级商品和拆分比例。" : "没有找到该商品的上级商品和换算比例。";
                }
                int 目标ID = Convert.ToInt32(b.Rows[0][0]);
                decimal 比例 = Convert.ToDecimal(b.Rows[0][1]);
                DataTable rows = Dal.Db.GetTable("select 库存ID, 数量, 进价, 批号 from 库存 where 商品ID = @p0 and 仓库ID = @p1"
                    + (库存ID > 0 ? " and 库存ID = @p2" : "") + " order by 库存ID for update", 商品ID, 仓库ID, 库存ID);
                if (rows.Rows.Count == 0)
                {
                    return 库存ID > 0 ? "没有找到所选批次的库存。" : "该仓库没有这个商品的库存。";
                }
                decimal 余 = 数量, 金额 = 0;
                string 批号 = "";
                for (int i = 0; i < rows.Rows.Count && 余 > 0; i++)
                {
                    DataRow r = rows.Rows[i];
                    decimal 取 = i == rows.Rows.Count - 1 ? 余 : Math.Min(余, Math.Max(Convert.ToDecimal(r["数量"]), 0));
                    if (取 == 0)
                    {
                        continue;
                    }
                    Dal.Db.ExecuteSQL("update 库存 set 数量 = 数量 - @p0 where 库存ID = @p1", 取, r["库存ID"]);
                    金额 += 取 * Convert.ToDecimal(r["进价"]);
                    批号 = r["批号"].ToString();
                    余 -= 取;
                }
                decimal 目标数量 = 拆分 ? 数量 * 比例 : 数量 / 比例, 目标进价 = Math.Round(金额 / 目标数量, 4);
                if (Dal.Db.ExecuteSQL("update 库存 set 数量 = 数量 + @p0 where 商品ID = @p1 and 仓库ID = @p2 and 批号 = @p3 and 进价 = @p4", 目标数量, 目标ID, 仓库ID, 批号, 目标进价) == 0)
                {
                    Dal.Db.ExecuteSQL("insert into 库存 (商品ID, 仓库ID, 批号, 进价, 数量, 入库日期) values (@p0, @p1, @p2, @p3, @p4, NOW())", 目标ID, 仓库ID, 批号, 目标进价, 目标数量);
                }
                Dal.Db.ExecuteSQL("insert into 出库帐 (商品ID, 仓库ID, 数量, 单价, 进价, 金额) values (@p0, @p1, @p2, @p3, @p3, @p4)", 商品ID, 仓库ID, 数量, 金额 / 数量, 金额);
                Dal.Db.ExecuteSQL("insert into 入库帐 (商品ID, 仓库ID, 数量, 单价, 金额) values (@p0, @p1, @p2, @p3, @p4)", 目标ID, 仓库ID, 目标数量, 目标进价, 金额);
                return "";
            });
        }
    }

    /// <summary>A serial number in stock (table 库存序列号).</summary>
    public class o_NowLib_serial
    {
        public string 序列号 { get; set; } = "";
        public string 备注 { get; set; } = "";
    }

    public class db_NowLib_serial
    {
        public decimal Select_商品序列号数(string 商品ID)
        {
            return 库.数("select count(*) from 库存序列号 where 商品ID = @p0", 商品ID);
        }
    }

    public static class biz_NowLib_serial
    {
        /// <summary>Stores the named columns (comma-separated) of the serial number's row; false when it is not there.</summary>
        public static bool Modify(o_NowLib_serial o, string columns)
        {
            try
            {
                bool ok = true;
                foreach (string c in columns.Split(','))
                {
                    object v = typeof(o_NowLib_serial).GetProperty(c.Trim()).GetValue(o, null);
                    ok &= Dal.Db.ExecuteSQL("update 库存序列号 set `" + c.Trim() + "` = @p0 where 序列号 = @p1", v, o.序列号) > 0;
                }
                return ok;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    /// <summary>Receipt and issue ledger lines (入库帐, 出库帐); callers only count them.</summary>
    public class os_Zhang_In : os_Base<object> { }

    public class os_Zhang_Out : os_Base<object> { }

    public static class db_Zhang_In
    {
        public static object GetDB(string cond)
        {
            return Dal.List<os_Zhang_In, object>("入库帐", cond);
        }
    }

    public static class db_Zhang_Out
    {
        public static object GetDB(string cond)
        {
            return Dal.List<os_Zhang_Out, object>("出库帐", cond);
        }
    }

    public enum en_BOM类型
    {
        原料
    }
}
