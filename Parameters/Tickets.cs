using System.Data;

namespace Parameters
{
    /// <summary>Ticket states.</summary>
    public static class EState
    {
        public const string kDraft = "草稿";
    }

    /// <summary>A sales ticket (table Tz_Piao_Out).</summary>
    public class o_Piao_Out
    {
        public string 票状态 { get; set; } = "";
    }

    /// <summary>A sales order (table Tz_Piao_Out_Order).</summary>
    public class o_Piao_Out_Order { }

    public static class biz_Piao_Out
    {
        public static o_Piao_Out Query_oByID(string 票ID)
        {
            return 库.一个<o_Piao_Out>("select * from Tz_Piao_Out where 票ID = @p0", 票ID);
        }

        public static o_Piao_Out Query_oByCond(string cond)
        {
            return Dal.One<o_Piao_Out>("Tz_Piao_Out", cond);
        }
    }

    public static class biz_Piao_Out_Order
    {
        public static o_Piao_Out_Order Query_oByID(string 订单票ID)
        {
            return 库.一个<o_Piao_Out_Order>("select * from Tz_Piao_Out_Order where 订单票ID = @p0", 订单票ID);
        }
    }

    public class db_Piao_Out
    {
        /// <summary>The ticket list; cond is "" or starts with " and ", on the alias 主表.</summary>
        public DataSet SelectPiaoInfoByCond(string cond)
        {
            return Dal.Query("Tz_Piao_Out", "select 主表.票ID AS 销售票ID, 主表.发生日期 AS 日期, 主表.票号, 顾客.顾客名称, 主表.品种数, 主表.销售金额,"
                + " 员工.姓名 AS 业务员, 主表.操作员, 主表.收款员, 主表.付款方式, 主表.备注 from Tz_Piao_Out 主表"
                + " left join 顾客 on 顾客.顾客ID = 主表.顾客ID left join 员工 on 员工.员工ID = 主表.业务员ID where 1=1 " + cond);
        }

        /// <summary>Sales tickets without lines.</summary>
        public int Select_空票()
        {
            return (int)库.数("select count(*) from Tz_Piao_Out p where not exists (select 1 from 出库帐 z where z.票ID = p.票ID)");
        }

        /// <summary>Posted sales tickets whose amount is not the sum of their lines.</summary>
        public int Select_票金额错误()
        {
            return (int)库.数("select count(*) from Tz_Piao_Out p where p.票状态 <> '草稿' and p.销售金额 <> (select IFNULL(SUM(z.金额), 0) from 出库帐 z where z.票ID = p.票ID)");
        }
    }

    public class db_Piao_Out_Order
    {
        public DataSet SelectPiaoInfoByCond(string sql)
        {
            return Dal.Query("Tz_Piao_Out_Order", sql);
        }

        public int Select_空票()
        {
            return (int)库.数("select count(*) from Tz_Piao_Out_Order where 品种数 = 0");
        }
    }

    public class db_Piao_In
    {
        /// <summary>Purchase tickets without lines.</summary>
        public int Select_空票_采购票()
        {
            return (int)库.数("select count(*) from Tz_Piao_In p where p.类型 = '采购' and not exists (select 1 from 入库帐 z where z.票ID = p.票ID)");
        }

        /// <summary>Draft new-goods receipts without lines.</summary>
        public int Select_空票_采购票_新商品入库草稿()
        {
            return (int)库.数("select count(*) from Tz_Piao_In p where p.类型 = '新商品入库' and p.票状态 = '草稿' and not exists (select 1 from 入库帐 z where z.票ID = p.票ID)");
        }

        /// <summary>Posted purchase tickets whose amount is not the sum of their lines.</summary>
        public int Select_票金额错误()
        {
            return (int)库.数("select count(*) from Tz_Piao_In p where p.票状态 <> '草稿' and p.金额 <> (select IFNULL(SUM(z.金额), 0) from 入库帐 z where z.票ID = p.票ID)");
        }
    }

    public class db_Piao_To
    {
        public int Select_空票()
        {
            return (int)库.数("select count(*) from Tz_Piao_To where 品种数 = 0");
        }
    }

    public class db_Piao_Change
    {
        public int Select_空票()
        {
            return (int)库.数("select count(*) from Tz_Piao_Change where 品种数 = 0");
        }
    }

    public class db_Piao_In_Order
    {
        public int Select_空票()
        {
            return (int)库.数("select count(*) from Tz_Piao_In_Order where 品种数 = 0");
        }
    }

    public static class db_Piao_In_v3
    {
        /// <summary>The online stock count of a sub-warehouse: there is no such service here, so 0.</summary>
        public static decimal _查询线上盘点_下级仓盘点单(string 商品ID, string 货号, string 分店编码)
        {
            return 0;
        }
    }
}

namespace Parameters.XiaoShou
{
    public static class 销售出库
    {
        /// <summary>Deletes a draft sales ticket and its lines in one transaction; refuses any other ticket. "" or the message.</summary>
        public static string Delete_PiaoZhang_销售出库(string 票ID)
        {
            return 库.事务(() =>
            {
                DataTable t = Dal.Db.GetTable("select 票号, 票状态 from Tz_Piao_Out where 票ID = @p0 for update", 票ID);
                if (t.Rows.Count == 0)
                {
                    return "没有找到销售票" + 票ID + "。";
                }
                if (t.Rows[0]["票状态"].ToString() != EState.kDraft)
                {
                    return "销售票" + t.Rows[0]["票号"] + "不是草稿，不能删除。";
                }
                Dal.Db.ExecuteSQL("delete from 出库帐 where 票ID = @p0", 票ID);
                Dal.Db.ExecuteSQL("delete from Tz_Piao_Out where 票ID = @p0", 票ID);
                return "";
            });
        }
    }
}
