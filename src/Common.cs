/*
 * Declares shared enums, a column-description struct, a batch-add delegate and a print-mode enum
 * in the Common namespace; these are plain data definitions with no behaviour of their own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
namespace Common
{
	/// <summary>
	/// Members take the implicit values 0 to 11 in declared order, so inserting or reordering
	/// members changes any stored number.
	/// </summary>
	public enum Small_Class
	{
		付款方式,
		摘要_采购,
		摘要_销售,
		摘要_损溢,
		摘要_盘点,
		摘要_财务,
		单位,
		商品品牌,
		供应商分类,
		所属区域,
		摘要_调库,
		摘要_加工
	}

	public enum EnumContentType
	{
		none,
		/// <summary>
		/// none is 0 and SmallDoc is 1; no member has 2 or 3.
		/// </summary>
		SmallDoc = 1,
		Libs = 4,
		Employee = 5,
		Supplier = 6,
		Customer = 7,
		CustomerType = 8,
		EmployeeName = 9,
		FinanceItem = 10,
		Max_None = 9999
	}

	public enum OperatType
	{
		Type_未设置,
		Type_供应商新增详细信息,
		Type_供应商修改详细信息,
		Type_顾客新增详细信息,
		Type_顾客修改详细信息
	}

	public enum Type_JingYing
	{
		未设置,
		支出_采购支出,
		支出_供应商预付款,
		收入_销售收入,
		收入_顾客预收款
	}

	public enum Type_商品选择方式
	{
		未设置,
		按商品树,
		按编码
	}

	public enum enum_选择商品类型
	{
		未知,
		商品资料,
		商品入库,
		商品出库,
		销售出库,
		销售退货,
		加工模板
	}

	public struct columnMsg
	{
		public string db_name;

		public string show_name;

		public string other_name;

		public bool is_HavingSql;

		public Type data_Type;

		public string format;
	}

	public enum KeyEnterNumber
	{
		Refresh = 1,
		SelectGoods
	}

	public delegate string de_销售批量添加(o_Goods oGoods, o_NowLib oNowLib, decimal dec_数量, decimal dec_卖价, string str_单位, ref int index);

	public enum printType
	{
		prType_预览_打印,
		prType_预览_不打印,
		prType_直接打印
	}
}
