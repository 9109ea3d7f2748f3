using System;
using System.Collections.Generic;
using Parameters;

namespace Frame
{
    /// <summary>
    /// 批量添加商品 (FrmD_批量添加商品.调库订单加工行.cs) 用的商品、库存小工具. Its members take Parameters types, so it
    /// lives in the Common assembly (the Frame assembly does not reference Parameters).
    /// </summary>
    internal static class Helper
    {
        public static string CS_获得商品全称(o_Goods oGoods)
        {
            return oGoods.商品全称;
        }

        public static decimal ConvertToDecimal(o_NowLib oNowLib)
        {
            return oNowLib.DEC_STOCKNUMBER;
        }

        public static decimal ConvertToDecimalAndRoundOff(decimal price, decimal number)
        {
            return Math.Round(price * number, 2);
        }

        /// <summary>售价 / 市场价; 市场价为 0 时为 1</summary>
        public static decimal Get_折扣(decimal 市场价, decimal 售价)
        {
            return 市场价 == 0 ? 1 : 售价 / 市场价;
        }

        public static class db_Goods
        {
            public static decimal IS_Price(decimal price)
            {
                return price;
            }

            /// <summary>1: 启用序列号的商品, 一件一行</summary>
            public static int IS_商品类型再设(o_Goods oGoods)
            {
                return oGoods.是否启用序列号;
            }
        }

        public static class db_GoodsType
        {
            public static List<o_GoodsType> LstGoodsType
            {
                get { return new List<o_GoodsType>(Dal.Many<o_GoodsType>("商品分类", "") ?? new o_GoodsType[0]); }
            }
        }

        public static class db_NowLib
        {
            /// <summary>商品在各仓库的库存合计</summary>
            public static decimal IS_GetNowLibValueByIsMoreOne(int 商品ID, int 操作员ID)
            {
                return new Parameters.db_NowLib().GetStock(商品ID.ToString());
            }
        }

        public static class odb_System
        {
            /// <summary>按商品分类颜色显示行: 没有这项系统设置, 不着色</summary>
            public static bool Get_SystemColor()
            {
                return false;
            }
        }
    }
}
