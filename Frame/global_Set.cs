namespace Frame
{
    /// <summary>
    /// The program's settings and session state.
    /// </summary>
    public static class global_Set
    {
        /// <summary>Barcode rule: "key=value" entries joined by ';' (see Common.Biz_Goods条码规则).</summary>
        public static string str_商品条码生成规则 = "";

        /// <summary>1 when a product may carry several barcodes.</summary>
        public static int UseMultiCode;
    }
}
