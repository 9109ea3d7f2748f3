using System;
using System.Data;

namespace Parameters
{
    /// <summary>A payment account (table 资产); 金额 is its balance, kept by the ledgers.</summary>
    public class o_Finance_ZiChan
    {
        public int 资产分类ID { get; set; }
        public string 名称 { get; set; }
        public string 资产类别 { get; set; }
        public decimal 金额 { get; set; }
        public string 图片编号 { get; set; }
        public int 停用 { get; set; }
        public string 备注 { get; set; }
    }

    /// <summary>The payment accounts; every list it gives is a DataSet with one table, never null.</summary>
    public class db_Finance_ZiChan : Frame.IDbTable
    {
        public DataSet SelectByCond(string cond)
        {
            DataSet ds = Dal.Query("资产", cond);
            if (ds == null)
            {
                ds = new DataSet();
                DataTable t = ds.Tables.Add();
                t.Columns.Add("编号");
                t.Columns.Add("名称");
            }
            return ds;
        }

        public object SelectAll()
        {
            return SelectByCond("");
        }

        /// <summary>The accounts, only those in use when 只要启用; add_where is a further " and ..." condition.</summary>
        public DataSet get_DataSet(string add_where, bool 只要启用)
        {
            return SelectByCond((只要启用 ? "停用 = 0 " : "1=1 ") + add_where);
        }

        public object SelectByCond_销售收款对话框(string add_where, bool 只要启用)
        {
            return get_DataSet(add_where, 只要启用);
        }
    }

    public static class biz_Finance_ZiChan
    {
        /// <summary>
        /// Adds (资产分类ID 0; the new account's 编号 is its ID) or changes an account; its
        /// balance 金额 is never written here. "" when saved, else the message.
        /// </summary>
        public static string 保存资产信息(o_Finance_ZiChan o)
        {
            if ((o.名称 ?? "").Trim() == "")
            {
                return "*名称：不能为空！";
            }
            if (库.有行("select 1 from 资产 where 名称 = @p0 and 资产分类ID <> @p1", o.名称, o.资产分类ID) != null)
            {
                return "*名称：已有同名的资产！";
            }
            try
            {
                if (o.资产分类ID == 0)
                {
                    int id = Dal.Insert("资产", o);
                    Dal.Db.ExecuteSQL("update 资产 set 编号 = @p0 where 资产分类ID = @p0", id);
                    return "";
                }
                int n = Dal.Db.ExecuteSQL("update 资产 set 名称 = @p0, 资产类别 = @p1, 图片编号 = @p2, 停用 = @p3, 备注 = @p4 where 资产分类ID = @p5",
                    o.名称, o.资产类别 ?? "", o.图片编号 ?? "", o.停用, o.备注 ?? "", o.资产分类ID);
                return n > 0 ? "" : "该资产已被删除，不能保存！";
            }
            catch (Exception e)
            {
                return "保存失败：" + e.Message;
            }
        }
    }

    /// <summary>An income or spending category (table 经营分类).</summary>
    public class o_Finance_JingYing
    {
        public int 经营分类ID { get; set; }
        public string 名称 { get; set; }
        public string 收入或支出 { get; set; }
        public string 是否统计为费用 { get; set; }
        public string 备注 { get; set; }
    }

    public static class biz_Finance_JingYing
    {
        public static o_Finance_JingYing Query_oByCond(string cond)
        {
            return Dal.One<o_Finance_JingYing>("经营分类", cond);
        }

        public static string 保存经营分类(o_Finance_JingYing o)
        {
            if ((o.名称 ?? "").Trim() == "")
            {
                return "名称不能为空！";
            }
            if (库.有行("select 1 from 经营分类 where 名称 = @p0 and 经营分类ID <> @p1", o.名称, o.经营分类ID) != null)
            {
                return "名称已存在，请换一个名称！";
            }
            return DalP.Save("经营分类", o, "经营分类ID", o.经营分类ID);
        }
    }

    /// <summary>A goods item customers can take for points (table 积分兑换).</summary>
    public class o_SetJiFen
    {
        public int 设置ID { get; set; }
        public string 兑现商品 { get; set; }
        public decimal 消耗积分 { get; set; }
        public string 备注 { get; set; }
    }

    public static class biz_SetJiFen
    {
        public static string 保存设置积分商品(o_SetJiFen o)
        {
            if ((o.兑现商品 ?? "").Trim() == "")
            {
                return "兑现商品不能为空！";
            }
            if (库.有行("select 1 from 积分兑换 where 兑现商品 = @p0 and 设置ID <> @p1", o.兑现商品, o.设置ID) != null)
            {
                return "该兑现商品已经设置过！";
            }
            return DalP.Save("积分兑换", o, "设置ID", o.设置ID);
        }
    }

    /// <summary>Totals of the receivable/payable records and of the tickets' debts (CheckData).</summary>
    public class db_YingSF_rec
    {
        private static decimal 记录(string view, string 款项, string id)
        {
            return 库.数("select sum(金额) from " + view + " where 往来ID = @p0 and 款项 = @p1", id, 款项);
        }

        private static decimal 欠款(string table, string column, string id)
        {
            return 库.数("select sum(欠款) from " + table + " where " + column + " = @p0 and 票状态 <> @p1", id, "草稿");
        }

        public decimal Select_供应商应付额(string 供应商ID)
        {
            return 记录("V_account_Payable", "应付", 供应商ID);
        }

        public decimal Select_供应商应付额2(string 供应商ID)
        {
            return 欠款("Tz_Piao_In", "供应商ID", 供应商ID);
        }

        public decimal Select_预付款(string 供应商ID)
        {
            return 记录("V_account_Payable", "预付", 供应商ID);
        }

        public decimal Select_顾客应收额(string 顾客ID)
        {
            return 记录("V_account_Receivable", "应收", 顾客ID);
        }

        public decimal Select_顾客应收额2(string 顾客ID)
        {
            return 欠款("Tz_Piao_Out", "顾客ID", 顾客ID);
        }

        public decimal Select_预收款(string 顾客ID)
        {
            return 记录("V_account_Receivable", "预收", 顾客ID);
        }
    }
}
