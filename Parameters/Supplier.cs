using System.Data;

namespace Parameters
{
    /// <summary>A supplier (table 供应商); 默认供应商 1 marks the default supplier.</summary>
    public class o_Supplier
    {
        public int 供应商ID { get; set; }
        public string 名称 { get; set; }
        public string 拼音码 { get; set; }
        public string 供应商分类 { get; set; }
        public string 地址 { get; set; }
        public string 联系人 { get; set; }
        public string 联系电话 { get; set; }
        public string 备用联系电话 { get; set; }
        public string 税号 { get; set; }
        public string 帐号 { get; set; }
        public string 默认付款方式 { get; set; }
        public decimal 付款折扣 { get; set; }
        public decimal 期初应付额 { get; set; }
        public decimal 期初预付额 { get; set; }
        public decimal 应付额 { get; set; }
        public decimal 预付款 { get; set; }
        public int 默认供应商 { get; set; }
        public int 停用 { get; set; }
        public string 备注 { get; set; }
    }

    public class db_Supplier
    {
        /// <summary>Runs the caller's select on v_Supplier; at most i顾客供应商显示数量 rows when that is set.</summary>
        public DataSet Select_供应商(string sql)
        {
            if (Frame.global_Set.i顾客供应商显示数量 > 0)
            {
                sql += " limit " + Frame.global_Set.i顾客供应商显示数量;
            }
            return 库.查(sql);
        }

        public DataSet SelectByCond(string cond)
        {
            return Dal.Query("供应商", cond);
        }
    }

    public static class biz_Supplier
    {
        public static o_Supplier Query_oByID(string id)
        {
            return 库.一个<o_Supplier>("select * from 供应商 where 供应商ID = @p0", id);
        }
    }

    /// <summary>An extra name/text line of a supplier (table 供应商附加信息).</summary>
    public class o_SupplierAppend
    {
        public int 信息ID { get; set; }
        public int 供应商ID { get; set; }
        public string 名称 { get; set; }
        public string 信息 { get; set; }
    }

    public class os_SupplierAppend : os_Base<o_SupplierAppend> { }

    public static class biz_SupplierAppend
    {
        public static object Query_osByCond(string cond)
        {
            return Dal.List<os_SupplierAppend, o_SupplierAppend>("供应商附加信息", cond);
        }

        public static bool Add(o_SupplierAppend o)
        {
            return DalP.Save("供应商附加信息", o, "信息ID", 0) == "";
        }

        public static bool Modify(o_SupplierAppend o)
        {
            return o.信息ID != 0 && DalP.Save("供应商附加信息", o, "信息ID", o.信息ID) == "";
        }
    }
}
