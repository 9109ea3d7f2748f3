namespace Common
{
    /// <summary>Names of the goods selector's focus places (FrmD_SelectGoodsX._sNowControl) and the cost label's caption.</summary>
    public static class ControlName
    {
        public const string dgv_Goods = "Dgv_Goods";
        public const string dgv_NowLib = "Dgv_NowLib";
        public const string Tree_Goods = "Tree_Goods";
        public const string lb_进价 = "进价:";
    }

    /// <summary>Columns of the goods selector's goods grid (dgv_Goods).</summary>
    public static class Colm_Goods
    {
        public const string ID = "商品ID";
        public const string 当前数量 = "总数量";
    }

    /// <summary>Columns of the goods selector's stock grid (dgv_NowLib).</summary>
    public static class Colm_NowLib
    {
        public const string ID = "库存ID";
    }

    /// <summary>Columns of dgv_Goods that the selector shows or hides.</summary>
    public static class Field_DgvGoods
    {
        public const string 虚拟库存 = "虚拟库存数量";
    }

    /// <summary>Columns of dgv_NowLib that the selector shows or hides; the grid has no 库存金额, 成本金额 or 利润 column.</summary>
    public static class Field_DgvNowLib
    {
        public const string 进价 = "进价";
        public const string 库存金额 = "库存金额";
        public const string 成本金额 = "成本金额";
        public const string 利润 = "利润";
        public const string 虚拟库存 = "虚拟库存数量_库存";
    }
}
