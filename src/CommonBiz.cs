/*
 * Static helpers for the goods and pricing screens. They strip quote and comma characters from
 * text, load images from resources, and pass goods-picker window calls on to the global
 * interaction object. They also look up business category IDs, build a same-name goods list for a
 * picker, and round prices using two settings read from Frame.global_Set.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace Common
{
    public static class CommonBiz
    {
        /// <summary>
        /// 过滤特殊字符(商品品名中 '"," 需过滤)
        /// </summary>    
        public static string To_过滤特殊字符(string TextStr)
        {            
            // Only single quotes and commas are removed. A null argument makes this first Replace
            // call throw.
            TextStr = TextStr.Replace("'", "");
            TextStr = TextStr.Replace(",", "");
            return TextStr;
        }    

        public static Image GetImageResource(string sName)
        {
            // ResourceManager.GetObject returns null for an unknown name, so this returns null in
            // that case; a resource that is not an Image makes the cast throw.
            return (Image)(Properties.Resources.ResourceManager.GetObject(sName));
        }

        public static FrmD_SelectGoodsX GetWindows_SelectGoods()
        {
            // The cast throws if the interaction object returns any other window type.
            return (FrmD_SelectGoodsX)Frame.global_Set.IInteraction.GetWindows_SelectGoods();
        }

        public static void RefreshTree_SelectGoods()
        {
            Frame.global_Set.IInteraction.RefreshTree_SelectGoods();
        }

        public static int get_经营分类ID(Type_JingYing type_JingYing)
        {
            // Only these two enum values are mapped, each through a fixed 经营内容 text; every other
            // value returns -1.
            if (type_JingYing == Type_JingYing.收入_销售收入)
            {
                Parameters.o_Finance_JingYing o_Finance_JingYing = Parameters.biz_Finance_JingYing.Query_oByCond("经营内容='销售收入'");
                return o_Finance_JingYing.经营分类ID;
            }
            else if (type_JingYing == Type_JingYing.支出_采购支出)
            {
                Parameters.o_Finance_JingYing o_商品分类 = Parameters.biz_Finance_JingYing.Query_oByCond("经营内容='采购支出'");
                return o_商品分类.经营分类ID;
            }
            return -1;
        }

        /// <summary>
        /// 查找同名商品列表
        /// </summary>        
        public static Parameters.o_Goods[] Get_同名商品(string str_商品品名,int int_当前商品ID)
        {           
            Parameters.o_Goods[] Arr_oTempGoods = null;
            // Single quotes are doubled so the name stays inside the SQL string literal, and a
            // null name is searched as an empty one.
            DataSet dataSet = new Parameters.db_Goods().Query_商品及分类("品名='" + (str_商品品名 ?? "").Replace("'", "''") + "'");
            // With zero or one matching row, the result is just the manual-entry item with 商品ID 0.
            if (dataSet == null || dataSet.Tables[0].Rows.Count <= 1)
            {
                Arr_oTempGoods = new Parameters.o_Goods[1];
                Arr_oTempGoods[0] = new Parameters.o_Goods();
                Arr_oTempGoods[0].商品ID = 0;
                Arr_oTempGoods[0].品名 = "(手动输入商品)";
                return Arr_oTempGoods;
            }
            DataTable dataTable=dataSet.Tables[0];
            string str_品名;
            string str_规格;
            string str_厂家;
            string str_分类名;
            int int_序号 = 0;
            // The array is sized to all matching rows. Skipping the current product frees one
            // slot; otherwise the array grows by one after the loop. The last slot is filled
            // with the manual entry.
            Arr_oTempGoods = new Parameters.o_Goods[dataTable.Rows.Count];            
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                int int_商品ID = Frame.DataType.int_from_obj(dataTable.Rows[i]["商品ID"]);
                str_品名 = Frame.DataType.string_from_obj(dataTable.Rows[i]["品名"]);
                str_规格 = Frame.DataType.string_from_obj(dataTable.Rows[i]["规格"]);
                str_厂家 = Frame.DataType.string_from_obj(dataTable.Rows[i]["厂家"]);
                str_分类名 = Frame.DataType.string_from_obj(dataTable.Rows[i]["分类名"]);

                // Example: three rows, one of them the current product, fill slots 0 and 1 and
                // leave int_序号 at 2. With no current product among them, all three slots are
                // filled.
                if (int_当前商品ID != int_商品ID)
                {
                    Arr_oTempGoods[int_序号] = new Parameters.o_Goods();
                    Arr_oTempGoods[int_序号].商品ID = int_商品ID;
                    Arr_oTempGoods[int_序号].品名 = str_品名 + "-" + str_规格 + "-" + str_分类名 + "-" + str_厂家;
                    int_序号++;
                }
            }           

            // Resize keeps the first int_序号 entries and adds one slot, so the three-row example
            // ends with length 3, or 4 when nothing was skipped.
            Array.Resize(ref Arr_oTempGoods, int_序号 + 1);

            Arr_oTempGoods[Arr_oTempGoods.Length-1] = new Parameters.o_Goods();
            Arr_oTempGoods[Arr_oTempGoods.Length-1].商品ID = 0;
            Arr_oTempGoods[Arr_oTempGoods.Length-1].品名 = "(手动输入商品)";

            return Arr_oTempGoods;
        }
        /// <summary>
        /// 售价小数位数,由【基础设置】->【售价取整单位】确定,按一定规则四舍五入后的小数
        /// </summary>        
        public static decimal Deal_售价按规则四舍五入(decimal deci_价格)
        {
            // 分 maps to 2 digits, 角 to 1, 元 to 0 and 10元 to -1; any other setting keeps 0.
            string str_售价取整单位 = Frame.global_Set.str_售价取整单位;
            int int_售价的小数位数 = 0;
            if (str_售价取整单位 == "分") { int_售价的小数位数 = 2; }
            else if (str_售价取整单位 == "角") { int_售价的小数位数 = 1; }
            else if (str_售价取整单位 == "元") { int_售价的小数位数 = 0; }
            else if (str_售价取整单位 == "10元") { int_售价的小数位数 = -1; }
            string str_售价进位规则 = Frame.global_Set.str_售价进位规则;
            // The digit count and the carry-rule setting are both passed to Frame.CommFun.To_四舍五入,
            // which does the rounding.
            decimal deci_售价 = Frame.CommFun.To_四舍五入(deci_价格, int_售价的小数位数, str_售价进位规则);
            return deci_售价;
        }
    }
}
