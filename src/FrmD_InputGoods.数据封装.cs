/*
 * Thin static adapters for the goods dialog that take every argument as object, cast it to the
 * concrete WinForms, DotNetBar or Parameters type, and either read or set one property or forward
 * to a business-layer call. None of them check types or values. A wrong argument type raises
 * InvalidCastException at the cast, before anything else runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
        internal static object GetSelectedValue(object control)
        {
            return ((ListControl)control).SelectedValue;
        }

        internal static int ToInt(object value)
        {
            return Frame.DataType.int_from_obj(value);
        }

        internal static object QueryGoodsById(object id)
        {
            return Parameters.biz_Goods.Query_oByID((string)id);
        }

        internal static object GetComboItems(object comboBox)
        {
            // GetItemCount casts its argument to ComboBox.ObjectCollection, so it expects the
            // collection returned here.
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Items;
        }

        internal static int GetItemCount(object items)
        {
            return ((ComboBox.ObjectCollection)items).Count;
        }

        internal static object QueryGoodsBiliByCond(object condition)
        {
            // The single-result query returns one record, and QueryGoodsBiliListByCond returns a
            // list. Both receive the same kind of condition string.
            return Parameters.biz_GoodsBili.Query_oByCond((string)condition);
        }

        internal static int GetParentId(object goodsBili)
        {
            return ((Parameters.o_GoodsBili)goodsBili).上级商品ID;
        }

        internal static void SetSelectedValue(object control, object value)
        {
            ((ListControl)control).SelectedValue = value;
        }

        internal static decimal GetSplitRatio(object goodsBili)
        {
            return ((Parameters.o_GoodsBili)goodsBili).拆分比例;
        }

        internal static int GetChildId(object goodsBili)
        {
            return ((Parameters.o_GoodsBili)goodsBili).下级商品ID;
        }

        internal static bool DecimalEquals(decimal left, decimal right)
        {
            // Decimal equality compares numeric value and ignores scale, so 0.5m and 0.50m are
            // equal.
            return left == right;
        }

        internal static object QueryGoodsBiliListByCond(object condition)
        {
            return Parameters.biz_GoodsBili.Query_osByCond((string)condition);
        }

        internal static bool DeleteGoodsBili(object first, object second)
        {
            // A null argument passes through the string cast unchanged. Only a non-string argument
            // throws here.
            return Parameters.biz_GoodsBili.Delete((string)first, (string)second);
        }

        internal static object ToLower(object text)
        {
            // ToLower uses the current culture, and a null text throws NullReferenceException.
            return ((string)text).ToLower();
        }

        internal static object GetCategoryCode(object goods)
        {
            return ((Parameters.o_Goods)goods).分类编号;
        }

        internal static void SetParentId(object goodsBili, int id)
        {
            ((Parameters.o_GoodsBili)goodsBili).上级商品ID = id;
        }

        internal static void SetChildId(object goodsBili, int id)
        {
            ((Parameters.o_GoodsBili)goodsBili).下级商品ID = id;
        }

        internal static void SetSplitRatio(object goodsBili, decimal ratio)
        {
            ((Parameters.o_GoodsBili)goodsBili).拆分比例 = ratio;
        }

        internal static bool AddGoodsBili(object goodsBili)
        {
            // The cast comes before Add, so an object of another type fails before the business
            // layer is reached.
            return Parameters.biz_GoodsBili.Add((Parameters.o_GoodsBili)goodsBili);
        }

        internal static object GetSameNameGoods(object name, int int_当前商品ID)
        {
            return CommonBiz.Get_同名商品((string)name, int_当前商品ID);
        }

        internal static void CopyArray(object source, object target, int index)
        {
            ((Array)source).CopyTo((Array)target, index);
        }

        internal static void SetDataSource(object comboBox, object dataSource)
        {
            ((ComboBox)comboBox).DataSource = dataSource;
        }

        internal static void SetValueMember(object control, object member)
        {
            ((ListControl)control).ValueMember = (string)member;
        }
    }
}
