using System;
using System.Data;

namespace Parameters
{
    /// <summary>A goods item (table 商品档案, read through view V_Goods).</summary>
    public class o_Goods
    {
        public int 商品ID { get; set; }
        public string 商品编码 { get; set; } = "";
        public string 品名 { get; set; } = "";
        public string 规格 { get; set; } = "";
        public string 单位 { get; set; } = "";
        public string 副单位 { get; set; } = "";
        public decimal 副单位比率 { get; set; }
        [Column("箱装数")] public decimal t_主单位数量 { get; set; }
        public string 分类编号 { get; set; } = "";
        [Column("商品条码")] public string 条码 { get; set; } = "";
        public string 商家编码 { get; set; } = "";
        [Column("货号")] public string t_货号 { get; set; } = "";
        [Column("内码")] public string t_二次编码 { get; set; } = "";
        public string 拼音码 { get; set; } = "";
        public string 品牌 { get; set; } = "";
        [Column("产地")] public string isareaid { get; set; } = "";
        [Column("默认仓库ID")] public int 仓库ID { get; set; }
        public decimal 零售价 { get; set; }
        public decimal 参考售价 { get; set; }
        public decimal 参考售价2 { get; set; }
        public decimal 参考售价3 { get; set; }
        public decimal 特价 { get; set; }
        public decimal 普通限价 { get; set; }
        public decimal 最低限价 { get; set; }
        public decimal 默认进价 { get; set; }
        [Column("最近进价")] public decimal dec_最近进价 { get; set; }
        [Column("最近售价")] public decimal dec_最近售价 { get; set; }
        public decimal 积分金额 { get; set; }
        public decimal 商品折扣 { get; set; } = 1;
        public decimal 预警下限 { get; set; }
        public int 是否特价商品 { get; set; }
        public int 已停用 { get; set; }
        public int 不计算库存 { get; set; }
        public int 是否启用序列号 { get; set; }
        public string 商品备注 { get; set; } = "";
        /// <summary>The category's name and key and the stock value (view V_Goods only).</summary>
        [Column("分类名")] public string t_类别名称 { get; set; } = "";
        [Column("分类ID")] public int istypeid { get; set; }
        public decimal 库存总金额 { get; set; }
        /// <summary>Only carried from one goods object to another; not stored.</summary>
        public int Bsid { get; set; }

        /// <summary>The text of the goods combos: name, spec and unit.</summary>
        public string 商品全称
        {
            get { return 品名 + " " + 规格 + " " + 单位; }
        }
    }

    public class os_Goods : os_Base<o_Goods> { }

    public class db_Goods
    {
        /// <summary>商品ID, 品名, 规格, 厂家 and 分类名 of the goods the condition picks.</summary>
        public DataSet Query_商品及分类(string cond)
        {
            return Dal.Query("V_Goods", "select 商品ID, 品名, 规格, 厂家, 分类名 from V_Goods where " + cond);
        }

        /// <summary>Runs a caller's statement or condition on V_Goods; null when no rows.</summary>
        public DataSet SelectByCond(string sql)
        {
            return Dal.QueryRows("V_Goods", sql);
        }

        /// <summary>Stock quantity and value of every goods item that keeps stock.</summary>
        public DataSet Select_带库存信息的单品明细()
        {
            return 库.查("select g.商品ID, g.品名, g.规格, g.单位, IFNULL(SUM(k.数量), 0) AS 库存数量, IFNULL(SUM(k.数量 * k.进价), 0) AS 库存金额"
                + " from 商品档案 g left join 库存 k on k.商品ID = g.商品ID where g.不计算库存 = 0 group by g.商品ID, g.品名, g.规格, g.单位");
        }

        /// <summary>
        /// The stock one goods item should have by its ledgers: quantity and value received
        /// less quantity and cost issued, leaving out the lines of draft tickets. One row, or
        /// null when the goods item does not exist.
        /// </summary>
        public DataSet Select_单品进销(string 商品ID)
        {
            const string 入 = " from 入库帐 where 商品ID = @p0 and 票ID not in (select 票ID from Tz_Piao_In where 票状态 = '草稿')";
            const string 出 = " from 出库帐 where 商品ID = @p0 and 票ID not in (select 票ID from Tz_Piao_Out where 票状态 = '草稿')";
            return 库.有行("select (select IFNULL(SUM(数量), 0)" + 入 + ") - (select IFNULL(SUM(数量), 0)" + 出 + ") AS 采购合计,"
                + " (select IFNULL(SUM(金额), 0)" + 入 + ") - (select IFNULL(SUM(数量 * 进价), 0)" + 出 + ") AS 采购合计_金额"
                + " from 商品档案 where 商品ID = @p0", 商品ID);
        }

        public DataSet Select_全部启用了序列号管理且有库存的商品()
        {
            return 库.查("select g.商品ID, g.品名, SUM(k.数量) AS 库存数量 from 商品档案 g join 库存 k on k.商品ID = g.商品ID"
                + " where g.是否启用序列号 = 1 group by g.商品ID, g.品名 having SUM(k.数量) <> 0");
        }
    }

    public static class biz_Goods
    {
        private const string T = "商品档案";

        /// <summary>The goods item with this 商品ID, or null.</summary>
        public static o_Goods Query_oByID(string 商品ID)
        {
            return 库.一个<o_Goods>("select * from V_Goods where 商品ID = @p0", 商品ID);
        }

        /// <summary>The first goods item a caller's condition on V_Goods picks, or null.</summary>
        public static o_Goods GetGoods(string where)
        {
            return Dal.One<o_Goods>("V_Goods", where);
        }

        /// <summary>The other goods items of the same 品名 (an empty array when there are none).</summary>
        public static o_Goods[] GetObjectsBy品名(string 品名, int 商品ID)
        {
            return 库.多个<o_Goods>("select * from V_Goods where 品名 = @p0 and 商品ID <> @p1 order by 商品ID", 品名, 商品ID) ?? new o_Goods[0];
        }

        /// <summary>The other goods items of the same 品名, and the goods items already above this one in 商品比例.</summary>
        public static o_Goods[] QueryByCodeSearch_含上级商品(string 品名, int 商品ID)
        {
            return 库.多个<o_Goods>("select * from V_Goods where 商品ID <> @p1 and (品名 = @p0 or 商品ID in (select 上级商品ID from 商品比例 where 下级商品ID = @p1)) order by 商品ID", 品名, 商品ID)
                ?? new o_Goods[0];
        }

        /// <summary>All goods ("") or, with "all", the goods that have no barcode yet.</summary>
        public static os_Goods QueryBy条码(string where)
        {
            return Dal.List<os_Goods, o_Goods>("V_Goods", where == "all" ? "商品条码 = ''" : where);
        }

        /// <summary>Stores the barcodes of the goods, all in one transaction.</summary>
        public static bool modify条码ById(o_Goods[] objs)
        {
            return 库.事务(() =>
            {
                foreach (o_Goods o in objs)
                {
                    Dal.Db.ExecuteSQL("update 商品档案 set 商品条码 = @p0 where 商品ID = @p1", o.条码, o.商品ID);
                }
                return "";
            }) == "";
        }

        public static bool Add(o_Goods o, ref int 商品ID)
        {
            try
            {
                商品ID = Dal.Insert(T, o);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Stores all columns of the goods item in the row whose key column holds its 商品ID.</summary>
        public static bool Update(o_Goods o, string keyColumn)
        {
            try
            {
                return Dal.Update(T, o, keyColumn, o.商品ID);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    /// <summary>Goods look-ups of the batch-add dialog.</summary>
    public class DAO_ProcessTheData
    {
        /// <summary>1 when the goods item keeps no stock (不计算库存), else 0.</summary>
        public int GetCorrectGoods(o_Goods goods)
        {
            return goods == null ? 0 : (int)库.数("select 不计算库存 from 商品档案 where 商品ID = @p0", goods.商品ID);
        }

        /// <summary>The price of the customer's last sale of the goods item; 0 when there is none.</summary>
        public decimal GetCustomerLastPrice(string 顾客ID, string 商品ID)
        {
            return 库.数("select z.单价 from 出库帐 z join Tz_Piao_Out p on p.票ID = z.票ID where p.顾客ID = @p0 and z.商品ID = @p1 order by z.日期 desc, z.帐ID desc limit 1", 顾客ID, 商品ID);
        }
    }

    public class o_HistoryPrice
    {
        public decimal 最近价格 { get; set; }
        public decimal 平均价格 { get; set; }
    }

    /// <summary>Look-ups of the goods selection window.</summary>
    public static class dalType
    {
        /// <summary>The last and the average sale price of the 出库帐 lines a caller's condition picks, or null.</summary>
        public static o_HistoryPrice Select_历史价(string cond)
        {
            DataSet ds = Dal.QueryRows("出库帐", cond);
            if (ds == null)
            {
                return null;
            }
            DataRowCollection rows = ds.Tables[0].Rows;
            decimal sum = 0;
            foreach (DataRow r in rows)
            {
                sum += Convert.ToDecimal(r["单价"]);
            }
            return new o_HistoryPrice { 最近价格 = Convert.ToDecimal(rows[rows.Count - 1]["单价"]), 平均价格 = sum / rows.Count };
        }

        /// <summary>The first goods category a caller's condition picks, or null.</summary>
        public static o_GoodsType Select_商品属性表(string cond)
        {
            return Dal.One<o_GoodsType>("商品分类", cond);
        }

        /// <summary>The stock row with this 库存ID, or null.</summary>
        public static o_NowLib Select_仓库资料(string 库存ID)
        {
            return 库.一个<o_NowLib>("select * from V_office_Stock where 库存ID = @p0", 库存ID);
        }
    }

    /// <summary>A cost price change (table 成本调价).</summary>
    public class o_PriceChange
    {
        public int 商品ID { get; set; }
        public decimal 当时金额 { get; set; }
        public decimal 调后进价 { get; set; }
        public DateTime 日期 { get; set; }
        public string 操作员 { get; set; } = "";
        public string 备注 { get; set; } = "";
    }

    public static class ShangPin
    {
        public static class 成本核算
        {
            /// <summary>
            /// Records the change in 成本调价 and gives the goods item the new cost price: its
            /// stock rows (库存.进价) and its 默认进价, in one transaction. "" or the message.
            /// </summary>
            public static string Adjust_CostPrice(o_PriceChange o)
            {
                return 库.事务(() =>
                {
                    if (Dal.Db.ExecuteSQL("update 商品档案 set 默认进价 = @p0 where 商品ID = @p1", o.调后进价, o.商品ID) == 0)
                    {
                        return "没有找到要调价的商品（商品ID " + o.商品ID + "）。";
                    }
                    Dal.Db.ExecuteSQL("update 库存 set 进价 = @p0 where 商品ID = @p1", o.调后进价, o.商品ID);
                    Dal.Insert("成本调价", o);
                    return "";
                });
            }
        }
    }
}
