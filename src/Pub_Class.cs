namespace Common
{
    public static class Pub_Class
    {
        /// <summary>Column names of db_Goods.Select_单品进销.</summary>
        public static class C_GP
        {
            public const string F_start_采购合计 = "采购合计";
            public const string F_开始_采购合计_金额 = "采购合计_金额";
        }
    }

    public static class Pub_Msg
    {
        /// <summary>库存金额与统计金额允许的差额.</summary>
        public const string MsgBox_0014 = "0.01";
        /// <summary>全部供应商 (condition of db_Supplier.SelectByCond).</summary>
        public const string MsgBox_0015 = "order by 供应商ID";
        /// <summary>全部顾客 (condition of db_Customer.SelectByCond).</summary>
        public const string MsgBox_0016 = "order by 顾客ID";
    }

    /// <summary>Values of global_Set.str_成本核算.</summary>
    public enum Type_成本核算
    {
        平均库存,
        采购数量
    }

    /// <summary>报表用途 (FrmD_选择网络报表样式).</summary>
    public enum enum_FunType
    {
        销售,
        清单,
        批发,
        预览,
        打印,
        默认
    }
}
