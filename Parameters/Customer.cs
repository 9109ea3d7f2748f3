using System;
using System.Data;

namespace Parameters
{
    /// <summary>A customer (table 顾客).</summary>
    public class o_Customer
    {
        public int 顾客ID { get; set; }
        [Column("顾客编号")]
        public string op_Code { get; set; }
        public string 顾客名称 { get; set; }
        public string 拼音码 { get; set; }
        public string 条码 { get; set; }
        public string 证件号码 { get; set; }
        public int 顾客类型ID { get; set; }
        public string 分类编号 { get; set; }
        public string 所属区域 { get; set; }
        public DateTime 生日 { get; set; }
        public DateTime 开户日期 { get; set; }
        public string 联系人 { get; set; }
        public string 联系电话 { get; set; }
        public string 联系电话2 { get; set; }
        public string 传真 { get; set; }
        public string QQ { get; set; }
        public string Email { get; set; }
        public string 顾客地址 { get; set; }
        public string 选定价格 { get; set; }
        public int 默认业务员ID { get; set; }
        public int 默认资产分类ID { get; set; }
        public string 默认付款方式 { get; set; }
        public decimal 期初应收额 { get; set; }
        public decimal 期初预收额 { get; set; }
        public decimal 期初欠款额 { get; set; }
        public decimal 应收额 { get; set; }
        public decimal 预收款 { get; set; }
        public decimal 欠款限额 { get; set; }
        public decimal 积分 { get; set; }
        public decimal 累计积分 { get; set; }
        public decimal 累计消费金额 { get; set; }
        public int 是否允许欠款 { get; set; }
        public int 已停用 { get; set; }
        public int 是否默认顾客 { get; set; }
        public int 是否积分 { get; set; }
        public int 是否正式会员 { get; set; }
        public string 顾客备注 { get; set; }

        public o_Customer()
        {
            op_Code = 顾客名称 = 拼音码 = 条码 = 证件号码 = 分类编号 = 所属区域 = 联系人 = 联系电话 = 联系电话2 = "";
            传真 = QQ = Email = 顾客地址 = 选定价格 = 默认付款方式 = 顾客备注 = "";
        }
    }

    public class os_Customer : os_Base<o_Customer> { }

    public class db_Customer
    {
        /// <summary>Customers of the view v_Customer (alias cc) by a " and ..." condition; at most i顾客供应商显示数量 rows when limited.</summary>
        public DataSet SelectCustomerByCond(string cond, bool 限制行数)
        {
            string sql = "select * from v_Customer cc where 1=1 " + cond + " order by cc.顾客ID";
            if (限制行数 && Frame.global_Set.i顾客供应商显示数量 > 0)
            {
                sql += " limit " + Frame.global_Set.i顾客供应商显示数量;
            }
            return 库.查(sql);
        }

        public DataSet SelectByCond(string cond)
        {
            return Dal.Query("顾客", cond);
        }
    }

    public static class biz_Customer
    {
        public static os_Customer GetModels(string sql)
        {
            return Dal.List<os_Customer, o_Customer>("顾客", sql);
        }

        public static object Query_osByCond(string cond)
        {
            return GetModels(cond);
        }

        public static object Query_oByID(string id)
        {
            return 库.一个<o_Customer>("select * from 顾客 where 顾客ID = @p0", id);
        }

        /// <summary>Inserts the customer and gives back its new 顾客ID.</summary>
        public static bool Add(o_Customer o, ref int newId)
        {
            try
            {
                newId = Dal.Insert("顾客", o);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Writes the customer to its row (by 顾客ID); the condition names that key.</summary>
        public static bool Update(o_Customer o, string cond)
        {
            try
            {
                return Dal.Update("顾客", o, "顾客ID", o.顾客ID);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool Modify(o_Customer o, string cond)
        {
            return Update(o, cond);
        }
    }

    /// <summary>An extra name/text line of a customer (table 顾客附加信息).</summary>
    public class o_CustomerAppend
    {
        public int 信息ID { get; set; }
        public int 顾客ID { get; set; }
        public string 名称 { get; set; }
        public string 信息 { get; set; }
    }

    public class os_CustomerAppend : os_Base<o_CustomerAppend> { }

    public static class biz_CustomerAppend
    {
        public static object Query_oByID(string id)
        {
            return 库.一个<o_CustomerAppend>("select * from 顾客附加信息 where 信息ID = @p0", id);
        }

        public static object Query_osByCond(string cond)
        {
            return Dal.List<os_CustomerAppend, o_CustomerAppend>("顾客附加信息", cond);
        }

        public static bool Add(o_CustomerAppend o)
        {
            return DalP.Save("顾客附加信息", o, "信息ID", 0) == "";
        }

        public static bool Modify(o_CustomerAppend o)
        {
            return o.信息ID != 0 && DalP.Save("顾客附加信息", o, "信息ID", o.信息ID) == "";
        }

        /// <summary>Adds the line when it has no 信息ID yet, else modifies it.</summary>
        public static bool Update(o_CustomerAppend o)
        {
            return DalP.Save("顾客附加信息", o, "信息ID", o.信息ID) == "";
        }

        public static bool Delete(string cond)
        {
            try
            {
                Dal.Db.ExecuteSQL("delete from 顾客附加信息 where " + cond);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    /// <summary>A customer type (table 顾客类型); 折扣 0.95 is 95 %.</summary>
    public class o_CustomerType
    {
        public int 顾客类型ID { get; set; }
        public decimal 折扣 { get; set; }
    }

    public class os_CustomerType : os_Base<o_CustomerType> { }

    public class db_CustomerType
    {
        /// <summary>The types with 折扣 as percent text, e.g. 95.00%.</summary>
        public object SelectAll_百分率()
        {
            return 库.查("select 顾客类型ID, 类型名称, concat(format(折扣 * 100, 2), '%') as 折扣, 备注 from 顾客类型 order by 顾客类型ID");
        }
    }

    public static class biz_CustomerType
    {
        public static object QueryAll()
        {
            return Dal.List<os_CustomerType, o_CustomerType>("顾客类型", "order by 顾客类型ID");
        }

        public static object Query_oByID(string id)
        {
            return 库.一个<o_CustomerType>("select * from 顾客类型 where 顾客类型ID = @p0", id);
        }

        /// <summary>Types 1 (默认零售顾客) and 2 (会员) and types customers use stay.</summary>
        public static string 删除顾客类型(int id)
        {
            if (id == 1 || id == 2)
            {
                return "系统预设的顾客类型不能删除！";
            }
            if (库.有行("select 1 from 顾客 where 顾客类型ID = @p0 limit 1", id) != null)
            {
                return "已有顾客使用该顾客类型，不能删除！";
            }
            try
            {
                Dal.Delete("顾客类型", "顾客类型ID", id);
                return "";
            }
            catch (Exception e)
            {
                return "删除失败：" + e.Message;
            }
        }
    }

    /// <summary>A customer category (table 顾客分类); 分类编号 is the parent's code plus two digits.</summary>
    public class o_CustomerTree
    {
        public int 分类ID { get; set; }
        public int 上级ID { get; set; }
        public string 分类编号 { get; set; }
        public string 名称 { get; set; }
        public int 序号 { get; set; }
    }

    public class db_CustomerTree
    {
        /// <summary>The next free code under the parent (top level when null): "01", "0101", ...</summary>
        public string Get新编号(o_CustomerTree parent)
        {
            string pre = parent == null ? "" : parent.分类编号;
            DataSet ds = 库.查("select max(分类编号) from 顾客分类 where 分类编号 like @p0 and char_length(分类编号) = @p1", pre + "%", pre.Length + 2);
            if (ds == null)
            {
                return "新编号";
            }
            string max = Frame.DataType.string_from_obj(ds.Tables[0].Rows[0][0]);
            int n = max == "" ? 1 : Frame.DataType.strToInt(max.Substring(pre.Length)) + 1;
            return pre + n.ToString("00");
        }
    }

    public static class biz_CustomerTree
    {
        public static object Query_oByID(string id)
        {
            return 库.一个<o_CustomerTree>("select * from 顾客分类 where 分类ID = @p0", id);
        }

        public static object Query_oByCond(string cond)
        {
            return Dal.One<o_CustomerTree>("顾客分类", cond);
        }
    }
}
