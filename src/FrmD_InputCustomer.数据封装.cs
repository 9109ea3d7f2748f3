/*
 * Gathers the dialog's single-step operations into static helpers, each of which forwards to one
 * property, one framework call or one `biz_` query. The customer form logic can then read and
 * write `o_Customer`, `o_CustomerType` and `o_CustomerAppend` fields, talk to controls and message
 * boxes, and reach the data layer through these names. The helpers keep no state and depend on no
 * call order. Query helpers return `object`, so callers cast the result to the expected entity or
 * list type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

namespace Common
{
    public partial class FrmD_InputCustomer : Frame.FrmBaseDialog
    {
        #region 辅助方法
        internal static string GetContact2(o_Customer customer)
        {
            return customer.联系电话2;
        }

        internal static int GetDefaultSalesmanId(o_Customer customer)
        {
            return customer.默认业务员ID;
        }

        internal static int GetDefaultAssetCategoryId(o_Customer customer)
        {
            return customer.默认资产分类ID;
        }

        internal static string GetContact(o_Customer customer)
        {
            return customer.联系人;
        }

        /// <summary>
        /// `string.Contains` is ordinal and case-sensitive. A null `value` throws
        /// `ArgumentNullException` and a null `text` throws `NullReferenceException`.
        /// </summary>
        internal static bool StringContains(string text, string value)
        {
            return text.Contains(value);
        }

        /// <summary>
        /// Returns local time, not UTC.
        /// </summary>
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// `SelectedValue` follows the control's `ValueMember`, and it is null when nothing is
        /// selected.
        /// </summary>
        internal static object GetSelectedValue(ListControl control)
        {
            return control.SelectedValue;
        }

        /// <summary>
        /// The result is typed as `object`, so the caller must cast it to `o_CustomerType` before
        /// passing it to `GetTypeDiscount`.
        /// </summary>
        internal static object QueryCustomerTypeById(string id)
        {
            return biz_CustomerType.Query_oByID(id);
        }

        internal static decimal GetTypeDiscount(o_CustomerType customerType)
        {
            return customerType.折扣;
        }

        /// <summary>
        /// Decimal multiplication throws `OverflowException` instead of wrapping. For example, 200
        /// × 0.85 gives 170.00, and the scale of both operands is kept.
        /// </summary>
        internal static decimal Multiply(decimal left, decimal right)
        {
            return left * right;
        }

        internal static string GetControlText(Control control)
        {
            return control.Text;
        }

        /// <summary>
        /// This overload adds an icon. The three-argument overload further down omits it. Both
        /// return the button the user pressed.
        /// </summary>
        internal static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        /// <summary>
        /// `Focus` returns false when the control cannot take focus, for example when it is hidden
        /// or disabled.
        /// </summary>
        internal static bool FocusControl(Control control)
        {
            return control.Focus();
        }

        internal static object QueryCustomersByCond(string condition)
        {
            return biz_Customer.Query_osByCond(condition);
        }

        /// <summary>
        /// `!=` on strings compares their contents ordinally, not references. A null and an empty
        /// string count as different.
        /// </summary>
        internal static bool StringNotEquals(string left, string right)
        {
            return left != right;
        }

        internal static int GetAppendCount(List<o_CustomerAppend> appends)
        {
            return appends.Count;
        }

        internal static bool IsChecked(CheckBox checkBox)
        {
            return checkBox.Checked;
        }

        internal static void SetFormalMember(o_Customer customer, int value)
        {
            customer.是否正式会员 = value;
        }

        /// <summary>
        /// `int.Parse` throws `FormatException` on empty or non-numeric text and
        /// `OverflowException` outside the `int` range. The input goes to the framework parser
        /// unchanged, unlike `StrToInt`, which routes through `DataType`.
        /// </summary>
        internal static int ParseInt(string text)
        {
            return int.Parse(text);
        }

        internal static void SetCustomerId(o_Customer customer, int value)
        {
            customer.顾客ID = value;
        }

        internal static void SetCustomerName(o_Customer customer, string value)
        {
            customer.顾客名称 = value;
        }

        /// <summary>
        /// Both this helper and `ToHalfWidth` return `object`, so the caller converts the result to
        /// `string` before storing it with `SetPinyin` or a similar setter.
        /// </summary>
        internal static object GetInputCode(string text)
        {
            return Cmn.GetChineseSpell(text);
        }

        internal static object ToHalfWidth(string text)
        {
            return My_数据转换.str_转换全角为半角(text);
        }

        internal static void SetPinyin(o_Customer customer, string value)
        {
            customer.拼音码 = value;
        }

        internal static void SetBarcode(o_Customer customer, string value)
        {
            customer.条码 = value;
        }

        internal static void SetIdNumber(o_Customer customer, string value)
        {
            customer.证件号码 = value;
        }

        internal static int StrToInt(string text)
        {
            return DataType.strToInt(text);
        }

        internal static void SetCustomerTypeId(o_Customer customer, int value)
        {
            customer.顾客类型ID = value;
        }

        internal static void SetRegion(o_Customer customer, string value)
        {
            customer.所属区域 = value;
        }

        /// <summary>
        /// `DateTime.Parse` uses the current culture and throws `ArgumentNullException` on null. By
        /// contrast, `ToDateTime` below maps a null string to `DateTime.MinValue`.
        /// </summary>
        internal static DateTime ParseDate(string text)
        {
            return DateTime.Parse(text);
        }

        internal static void SetBirthday(o_Customer customer, DateTime value)
        {
            customer.生日 = value;
        }

        internal static DateTime ToDateTime(string text)
        {
            return Convert.ToDateTime(text);
        }

        /// <summary>
        /// The comparison is strict, so equal moments return false. It compares ticks only and
        /// ignores `DateTimeKind`.
        /// </summary>
        internal static bool IsEarlier(DateTime left, DateTime right)
        {
            return left < right;
        }

        internal static void SetOpenDate(o_Customer customer, DateTime value)
        {
            customer.开户日期 = value;
        }

        internal static void SetPhone(o_Customer customer, string value)
        {
            customer.联系电话 = value;
        }

        internal static void SetAddress(o_Customer customer, string value)
        {
            customer.顾客地址 = value;
        }

        internal static decimal StrToDecimal(string text)
        {
            return DataType.strToDecimal(text);
        }

        internal static void SetOpeningReceivable(o_Customer customer, decimal value)
        {
            customer.期初应收额 = value;
        }

        internal static void SetOpeningAdvance(o_Customer customer, decimal value)
        {
            customer.期初预收额 = value;
        }

        internal static void SetAdvance(o_Customer customer, decimal value)
        {
            customer.预收款 = value;
        }

        internal static void SetDebtLimit(o_Customer customer, decimal value)
        {
            customer.欠款限额 = value;
        }

        internal static void SetAllowDebt(o_Customer customer, int value)
        {
            customer.是否允许欠款 = value;
        }

        internal static void SetRemark(o_Customer customer, string value)
        {
            customer.顾客备注 = value;
        }

        internal static void SetDisabled(o_Customer customer, int value)
        {
            customer.已停用 = value;
        }

        internal static void SetCategoryCode(o_Customer customer, string value)
        {
            customer.分类编号 = value;
        }

        /// <summary>
        /// Returns the bound item itself, unlike `GetSelectedValue`. It is null when no item is
        /// selected.
        /// </summary>
        internal static object GetSelectedItem(ComboBox comboBox)
        {
            return comboBox.SelectedItem;
        }

        internal static void SetSelectedPrice(o_Customer customer, string value)
        {
            customer.选定价格 = value;
        }

        internal static void SetFax(o_Customer customer, string value)
        {
            customer.传真 = value;
        }

        internal static void SetEmail(o_Customer customer, string value)
        {
            customer.Email = value;
        }

        internal static void SetQQ(o_Customer customer, string value)
        {
            customer.QQ = value;
        }

        internal static void SetContact2(o_Customer customer, string value)
        {
            customer.联系电话2 = value;
        }

        internal static int IntFromObject(object value)
        {
            return DataType.int_from_obj(value);
        }

        internal static void SetDefaultSalesmanId(o_Customer customer, int value)
        {
            customer.默认业务员ID = value;
        }

        internal static void SetDefaultAssetCategoryId(o_Customer customer, int value)
        {
            customer.默认资产分类ID = value;
        }

        internal static void SetContact(o_Customer customer, string value)
        {
            customer.联系人 = value;
        }

        /// <summary>
        /// Shows a box with only an OK button and no caption.
        /// </summary>
        internal static DialogResult ShowText(string text)
        {
            return MessageBox.Show(text);
        }

        internal static void SetReceivable(o_Customer customer, decimal value)
        {
            customer.应收额 = value;
        }

        internal static void SetOpeningDebt(o_Customer customer, decimal value)
        {
            customer.期初欠款额 = value;
        }

        internal static void SetAppendCustomerId(o_CustomerAppend append, int value)
        {
            append.顾客ID = value;
        }

        internal static bool AddAppend(o_CustomerAppend append)
        {
            return biz_CustomerAppend.Add(append);
        }

        internal static bool ModifyCustomer(o_Customer customer, string condition)
        {
            return biz_Customer.Modify(customer, condition);
        }

        /// <summary>
        /// The result is `object` and needs converting before use as a string.
        /// </summary>
        internal static object FilterSpecialChars(string text)
        {
            return CommonBiz.To_过滤特殊字符(text);
        }

        /// <summary>
        /// Setting `DialogResult` to anything other than `None` on a form shown with `ShowDialog`
        /// closes that form and makes `ShowDialog` return the value.
        /// </summary>
        internal static void SetDialogResult(Form form, DialogResult result)
        {
            form.DialogResult = result;
        }

        /// <summary>
        /// Blocks until the form closes and returns the result set on it.
        /// </summary>
        internal static DialogResult ShowDialogOf(Form form)
        {
            return form.ShowDialog();
        }

        internal static void SetDataSource(DataGridView grid, object dataSource)
        {
            grid.DataSource = dataSource;
        }

        /// <summary>
        /// `CurrentRow` is null when the grid has no current cell. `GetBandIndex` and `GetCells`
        /// would then throw on the null row.
        /// </summary>
        internal static DataGridViewRow GetCurrentRow(DataGridView grid)
        {
            return grid.CurrentRow;
        }

        /// <summary>
        /// For a row this is its position in the grid. `RemoveAppendAt` relies on that position
        /// matching the position in the bound list.
        /// </summary>
        internal static int GetBandIndex(DataGridViewBand band)
        {
            return band.Index;
        }

        internal static DataGridViewCellCollection GetCells(DataGridViewRow row)
        {
            return row.Cells;
        }

        /// <summary>
        /// Looks the column up by name. An unknown name throws `ArgumentException`.
        /// </summary>
        internal static DataGridViewCell GetCell(DataGridViewCellCollection cells, string columnName)
        {
            return cells[columnName];
        }

        /// <summary>
        /// A cell with no content returns null, not an empty string.
        /// </summary>
        internal static object GetCellValue(DataGridViewCell cell)
        {
            return cell.Value;
        }

        internal static void SetAppendName(o_CustomerAppend append, string value)
        {
            append.名称 = value;
        }

        internal static void SetAppendInfo(o_CustomerAppend append, string value)
        {
            append.信息 = value;
        }

        internal static string GetAppendName(o_CustomerAppend append)
        {
            return append.名称;
        }

        internal static string GetAppendInfo(o_CustomerAppend append)
        {
            return append.信息;
        }

        internal static object QueryAppendById(string id)
        {
            return biz_CustomerAppend.Query_oByID(id);
        }

        internal static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        /// <summary>
        /// Removing an item shifts every later item down by one. Throws
        /// `ArgumentOutOfRangeException` when the index is negative or not below `Count`.
        /// </summary>
        internal static void RemoveAppendAt(List<o_CustomerAppend> appends, int index)
        {
            appends.RemoveAt(index);
        }

        internal static bool DeleteAppend(string condition)
        {
            return biz_CustomerAppend.Delete(condition);
        }

        internal static object QueryAppendsByCond(string condition)
        {
            return biz_CustomerAppend.Query_osByCond(condition);
        }

        internal static void SelectAllText(TextBoxBase textBox)
        {
            textBox.SelectAll();
        }

        internal static string GetTreeName(o_CustomerTree tree)
        {
            return tree.名称;
        }

        internal static string GetTreeCategoryCode(o_CustomerTree tree)
        {
            return tree.分类编号;
        }

        /// <summary>
        /// Null elements are treated as empty. For example, `{"a", null, "b"}` gives `"ab"`, and an
        /// empty array gives an empty string.
        /// </summary>
        internal static string ConcatStrings(string[] parts)
        {
            return string.Concat(parts);
        }

        /// <summary>
        /// When the grid lets users add rows, the count includes the blank new-row placeholder.
        /// </summary>
        internal static int GetRowCount(DataGridView grid)
        {
            return grid.RowCount;
        }

        /// <summary>
        /// `KeyCode` omits modifier flags, so Ctrl+Enter reports `Keys.Enter`.
        /// </summary>
        internal static Keys GetKeyCode(KeyEventArgs e)
        {
            return e.KeyCode;
        }
        #endregion
    }
}
