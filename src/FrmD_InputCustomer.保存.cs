/*
 * Checks the dialog's inputs, copies them into a customer object and adds or updates that
 * customer. Save rejects an empty name. It then looks for other customers with the same name (the
 * user may go on) or the same barcode (the save stops); when editing, the customer's own id is
 * left out of both lookups. Each control's value is then copied into _oCustomer, and str tracks
 * the current field so a conversion error can name it. On add, the new id from Add is given to
 * every ListCustomerAppend entry before it is written; on modify the record is updated.
 */
using System;
using System.Windows.Forms;

using Parameters;
using Frame;
using BLL;
using DevComponents.Editors.DateTimeAdv;
namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        /// <summary>
        /// Returns true only when the add or update succeeds. Each refusal or failure shows a
        /// message box and returns false. If _strOperatorType is neither add nor modify, the fields
        /// are still copied but nothing is written, and false is returned.
        /// </summary>
        bool Save()
        {
            //检查入力的值是否符合
            if (txt_顾客名称.Text.Trim() == "")
            {
                MessageBox.Show(CommandText.Instance.Sql名称为空, CommonData.Str提示, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_顾客名称.Focus();
                return false;
            }

            Parameters.os_Customer oo;
            //判断名称是否已经存在
            string strSql = CommandText.Instance.Sql按名称取顾客表 + txt_顾客名称.Text.Trim().Replace("'", "''") + CommandText.Instance.Sql结束引号;
            if (_strOperatorType == Constant.operatorType_Modify)
            {
                // Leaving out the edited customer's own id stops it from counting as a duplicate
                // of itself. An empty id is replaced by Int32.MinValue, so the clause still gets a
                // number.
                strSql = strSql + CommandText.Instance.Sql排除顾客ID + ((_str顾客ID == "") ? Int32.MinValue.ToString() : _str顾客ID);
            }
            oo = Parameters.biz_Customer.GetModels(strSql);
            if (oo != null && oo.objs != null && oo.objs.Length > 0)
            {
                // A duplicate name is only a warning: OK goes on with the save and Cancel stops
                // it.
                if (MessageBox.Show(CommandText.Instance.Sql名称已存在 + _strOperatorType, CommonData.Str提示, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                {
                    return false;
                }
            }

            //判断条码是否已经存在
            if (txt_条码.Text.Trim() != "")
            {
                // This check runs only when the barcode is not empty, so any number of customers
                // may have a blank barcode.
                strSql = CommandText.Instance.Sql按条码取顾客表 + txt_条码.Text.Trim().Replace("'", "''") + CommandText.Instance.Sql结束引号;
                if (_strOperatorType == Constant.operatorType_Modify)
                {
                    strSql = strSql + CommandText.Instance.Sql排除顾客ID + ((_str顾客ID == "") ? Int32.MinValue.ToString() : _str顾客ID);
                }
                oo = Parameters.biz_Customer.GetModels(strSql);
                if (oo != null && oo.objs != null && oo.objs.Length > 0)
                {
                    MessageBox.Show(CommandText.Instance.Sql条码已存在, CommonData.Str提示, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            // The extra-info duplicate check runs only when ListCustomerAppend has entries, and a
            // true result stops the save.
            if (ListCustomerAppend.Count > 0 && is_附加信息重复())
            {
                return false;
            }

            //声明变量
            bool isOk = false;
            // Before each assignment below, str is set to that field's label, and the catch puts
            // it in front of the error text.
            String str = "";
            try
            {
                // An object that is already loaded is reused, so any property not set below keeps
                // its loaded value.
                if (_oCustomer == null)
                {
                    _oCustomer = new o_Customer();
                }
                _oCustomer.是否积分 = (chk_是否积分.Checked) ? 1 : 0;
                if (_strOperatorType == Constant.operatorType_Modify)
                {
                    str = CommonData.Str顾客ID;
                    _oCustomer.顾客ID = Convert.ToInt32((_str顾客ID == "") ? Int32.MinValue.ToString() : _str顾客ID);
                }
                str = CommonData.Str顾客名称;
                _oCustomer.顾客名称 = txt_顾客名称.Text;
                if (txt_拼音码.Text == "")
                {
                    string strSpell = Cmn.GetChineseSpell(txt_顾客名称.Text);
                    txt_拼音码.Text = strSpell.ToUpper();
                }
                str = CommonData.Str拼音码;
                _oCustomer.拼音码 = txt_拼音码.Text;
                str = CommonData.Str条码;
                _oCustomer.条码 = txt_条码.Text;
                str = CommonData.Str证件号码;
                _oCustomer.证件号码 = txt_证件号码.Text;
                str = CommonData.Str顾客类型;
                // With no customer type selected, 顾客类型ID keeps its current value.
                if (cb_顾客类型.SelectedValue != null)
                {
                    _oCustomer.顾客类型ID = Convert.ToInt32(cb_顾客类型.SelectedValue.ToString());
                }
                str = CommonData.Str所属区域;
                _oCustomer.所属区域 = this.txt_所属区域.Text;
                str = CommonData.Str生日;
                // An empty date box becomes DateTime.MinValue, written in Str_FormatToDay and
                // parsed back. Text that cannot be parsed throws and lands in the catch.
                _oCustomer.生日 = Convert.ToDateTime((dtp_生日.Text == "") ? DateTime.MinValue.ToString(Frame2.TimesHelper.Str_FormatToDay) : dtp_生日.Text);
                // A non-empty entry that parses to Str无效日期 is treated as bad input: the throw
                // makes the catch report the 生日 field.
                if (_oCustomer.生日 == Convert.ToDateTime(CommonData.Str无效日期) && dtp_生日.Text != "")
                {
                    throw new Exception();
                }
                str = CommonData.Str开户日期;
                _oCustomer.开户日期 = Convert.ToDateTime((dtp_开户日期.Text == "") ? DateTime.MinValue.ToString(Frame2.TimesHelper.Str_FormatToDay) : dtp_开户日期.Text);
                if (_oCustomer.开户日期 == Convert.ToDateTime(CommonData.Str无效日期) && dtp_开户日期.Text != "")
                {
                    throw new Exception();
                }
                str = CommonData.Str联系电话;
                _oCustomer.联系电话 = txt_联系电话.Text;
                str = CommonData.Str顾客地址;
                _oCustomer.顾客地址 = txt_顾客地址.Text;
                str = CommonData.Str期初应收额;
                // Convert.ToDecimal throws on empty or non-numeric text, so each of these four
                // amount boxes must hold a number. For example, an empty 期初应收额 box reports that
                // field.
                _oCustomer.期初应收额 = Convert.ToDecimal(txt_期初应收额.Text);
                str = CommonData.Str期初预收额;
                _oCustomer.期初预收额 = Convert.ToDecimal(txt_期初预收额.Text);
                str = CommonData.Str预收款;
                _oCustomer.预收款 = Convert.ToDecimal(txt_预收款.Text);
                str = CommonData.Str欠款限额;
                _oCustomer.欠款限额 = Convert.ToDecimal(txt_欠款限额.Text);
                str = CommonData.Str是否允许欠款;
                _oCustomer.是否允许欠款 = (chk_是否允许欠款.Checked) ? 1 : 0;
                str = CommonData.Str默认顾客;
                // The flag is set only when the label has text. This code never clears it, so an
                // empty label leaves the value it had before.
                if (lb_默认顾客.Text != "")
                {
                    _oCustomer.是否默认顾客 = 1;
                }
                str = CommonData.Str顾客备注;
                _oCustomer.顾客备注 = txt_顾客备注.Text;
                str = CommonData.Str已停用;
                _oCustomer.已停用 = (chk_已停用.Checked) ? 1 : 0;
                str = CommonData.Str所属分类;
                _oCustomer.分类编号 = _CustomerTreeNumber;

                /**增加价格index begin**/
                str = CommonData.Str选定价格;
                // The selected index is stored as text; with nothing selected it is "-1".
                _oCustomer.选定价格 = cb_选定价格.SelectedIndex.ToString();
                str = CommonData.Str传真;
                _oCustomer.传真 = txt_传真.Text;
                str = CommonData.StrEmail;
                _oCustomer.Email = txt_Email.Text;
                str = CommonData.StrQQ;
                _oCustomer.QQ = txt_QQ.Text;
                str = CommonData.Str联系电话2;
                _oCustomer.联系电话2 = txt_联系电话2.Text;
                str = CommonData.Str默认业务员;
                // Convert.ToString turns a null SelectedValue into an empty string, so having no
                // selection does not throw here.
                _oCustomer.默认业务员ID = DataType.strToInt(Convert.ToString(cb_默认业务员.SelectedValue));
                str = CommonData.Str默认付款方式;
                _oCustomer.默认付款方式 = Convert.ToString(cb_默认付款方式.SelectedValue);
                str = CommonData.Str联系人;
                _oCustomer.联系人 = txt_联系人.Text.Trim();
            }
            catch
            {
                MessageBox.Show(str + CommandText.Instance.Sql输入有误);
                return false;
            }

            /*******新增操作*******/
            if (_strOperatorType == Constant.operatorType_Add)
            {
                // Only a new customer gets its op_Code copied from the barcode.
                _oCustomer.op_Code = _oCustomer.条码;
                Int32 intRowIndex = 0;
                // Add returns the new row's id through intRowIndex.
                isOk = Parameters.biz_Customer.Add(_oCustomer, ref intRowIndex);
                if (!isOk)
                {
                    MessageBox.Show(CommandText.Instance.Sql保存失败);
                    return false;
                }
                // The new id from Add is needed before the extra fields are written, because each
                // one is linked to the customer through its 顾客ID.
                _oCustomer.顾客ID = intRowIndex;

                /* 顾客自定义信息保存*/
                foreach (Parameters.o_CustomerAppend obj in ListCustomerAppend)
                {
                    obj.顾客ID = _oCustomer.顾客ID;
                    // The entries are written one by one with Update. If one fails, the loop stops
                    // there and Save returns false, even though Add has already succeeded.
                    if (!Parameters.biz_CustomerAppend.Update(obj))
                    {
                        MessageBox.Show(CommandText.Instance.Sql附加信息保存失败);
                        return false;
                    }
                }
            }

            /******编辑*******/
            if (_strOperatorType == Constant.operatorType_Modify)
            {
                // On modify, the ListCustomerAppend entries are not written here, and the update
                // uses Sql更新条件 as its condition.
                isOk = Parameters.biz_Customer.Update(_oCustomer, CommandText.Instance.Sql更新条件);
                if (!isOk)
                {
                    MessageBox.Show(CommandText.Instance.Sql更新失败);
                    return false;
                }
            }
            return isOk;
        }

        /// <summary>
        /// Runs when focus leaves the name box. Save also fills an empty spell code, so either path
        /// gives the customer one.
        /// </summary>
        private void txt_名称_Leave(object sender, EventArgs e)
        {
            //处理那个拼音啥啥的
            if (txt_拼音码.Text == "")
            {
                // The spell code is upper case, as in Save.
                txt_拼音码.Text = Cmn.GetChineseSpell(txt_顾客名称.Text);
            }
            // The name is trimmed only after the spell code is made, so any spaces around it are
            // still passed to GetChineseSpell.
            txt_顾客名称.Text = txt_顾客名称.Text.Trim();
        }

    }
}
