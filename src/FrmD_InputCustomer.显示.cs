/*
 * Copies the customer held in _oCustomer into the dialog's edit controls, or resets them to blank
 * and zero defaults when there is no customer. The discount shown comes from the customer's type,
 * looked up through the type combo box, not from the customer record. Which fields can be edited
 * depends on the chosen price option, the customer type ID and the operation mode held in
 * _strOperatorType. The window title is set only when a customer is shown.
 */
using System;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using DevComponents.Editors;

namespace Common
{
    /// <summary>
    /// 该窗口为添加和修改客户基本信息窗口：包括编辑客户编号、客户名称、客户类型、客户性别、地址、电话、联系人等
    /// </summary>
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        #region 内部功能函数
        /// <summary>
        /// 根据'_oCustomer'显示编辑框内容
        /// </summary>
        private void ShowTexts()
        {
            Parameters.o_CustomerType o_customerType = null;
            decimal dec = 0;
            // In add mode the opening receivable is filled from the customer here, and it is
            // filled again for every non-null customer further down.
            if (this._strOperatorType == Parameters.Constant.operatorType_Add && _oCustomer != null)
            {
                txt_期初应收额.Text = _oCustomer.期初应收额.ToString();
            }
            if (_oCustomer != null && (this._strOperatorType == Parameters.Constant.operatorType_Add || this._strOperatorType == Parameters.Constant.operatorType_Modify))
            {
                this.txt_累计消费金额.Text = this._oCustomer.累计消费金额.ToString();
            }
            #region 初始化值
            //具体显示值
            if (_oCustomer == null)
            {
                this.txt_拼音码.Text = "";
                this.txt_分类.Text = this._CustomerTreeText;
                this.txt_条码.Text = "";
                this.txt_顾客名称.Text = "";
                this.txt_证件号码.Text = "";
                this.cb_顾客类型.SelectedItem = null;
                this.cb_选定价格.Text = "";
                this.txt_联系人.Text = "";
                this.txt_联系电话.Text = "";
                this.txt_传真.Text = "";
                this.txt_联系电话2.Text = "";
                this.txt_QQ.Text = "";
                this.txt_Email.Text = "";
                this.cb_默认业务员.SelectedItem = "";
                this.cb_默认付款方式.SelectedItem = "";
                this.txt_顾客地址.Text = "";
                this.txt_折扣.Text = "";
                this.txt_所属区域.Text = "";
                this.txt_顾客备注.Text = "";
                // A new record's opening date defaults to today, in short date format.
                this.dtp_开户日期.Text = DateTime.Now.ToString("d");
                this.chk_是否允许欠款.Checked = false;
                this.chk_已停用.Checked = false;
                this.txt_欠款限额.Text = "0";
                this.lb_默认顾客.Text = "默认零售顾客";
                this.txt_累计积分.Text = "0";
                this.txt_累计消费金额.Text = "0";
                this.txt_积分.Text = "0";
                this.txt_预收款.Text = "0";
                this.txt_期初预收额.Text = "0";
                this.txt_期初应收额.Text = "0";
                this.chk_是否积分.Checked = false;
                return;
            }
            this.txt_拼音码.Text = _oCustomer.拼音码.ToString();
            this.txt_分类.Text = this._CustomerTreeText;
            this.txt_条码.Text = _oCustomer.条码.ToString();
            // The customer ID goes into a field rather than a control, so it stays available after
            // the controls are filled.
            this._str顾客ID = _oCustomer.顾客ID.ToString();
            this.txt_顾客名称.Text = _oCustomer.顾客名称.ToString();
            this.txt_证件号码.Text = _oCustomer.证件号码.ToString();
            // Selecting by ID only succeeds if the combo box holds that type; if not, SelectedItem
            // stays null and no discount is looked up.
            this.cb_顾客类型.SelectedValue = _oCustomer.顾客类型ID;
            if (cb_顾客类型.SelectedItem != null)
            {
                o_customerType = (Parameters.o_CustomerType)Parameters.biz_CustomerType.Query_oByID(cb_顾客类型.SelectedValue.ToString());
            }

            if (o_customerType != null)
            {
                // 折扣 is a fraction: 0.95 is 95 %.
                dec = o_customerType.折扣;
            }

            this.cb_选定价格.Text = _oCustomer.选定价格;
            this.txt_联系人.Text = _oCustomer.联系人;
            this.txt_联系电话.Text = _oCustomer.联系电话.ToString();
            this.dtp_生日.Value = _oCustomer.生日;
            this.txt_传真.Text = _oCustomer.传真;
            this.txt_联系电话2.Text = _oCustomer.联系电话2;
            this.txt_QQ.Text = _oCustomer.QQ;
            this.txt_Email.Text = _oCustomer.Email;
            this.cb_默认业务员.SelectedValue = _oCustomer.默认业务员ID;
            this.cb_默认付款方式.SelectedValue = _oCustomer.默认付款方式;
            this.txt_顾客地址.Text = _oCustomer.顾客地址.ToString();
            // The type's discount is shown as a percentage with two decimals, e.g. 0.95 becomes
            // "95.00 %"; the exact text follows the current culture's percent format.
            this.txt_折扣.Text = o_customerType != null ? String.Format(dec.ToString("p2"), "{0:f2}") : "";
            this.txt_所属区域.Text = _oCustomer.所属区域.ToString();
            this.txt_顾客备注.Text = _oCustomer.顾客备注.ToString();
            this.dtp_开户日期.Text = _oCustomer.开户日期.ToString("d");
            // The flags are stored as integers, and only the value 1 counts as checked.
            this.chk_是否允许欠款.Checked = (_oCustomer.是否允许欠款 == 1 ? true : false);
            this.chk_已停用.Checked = (_oCustomer.已停用 == 1 ? true : false);
            this.txt_欠款限额.Text = _oCustomer.欠款限额.ToString();
            // A type ID of 1 marks the default retail customer.
            this.lb_默认顾客.Text = (_oCustomer.顾客类型ID == 1) ? "默认零售顾客" : "";
            this.chk_是否积分.Checked = (_oCustomer.是否积分 == 1) ? true : false;
            this.txt_累计积分.Text = _oCustomer.累计积分.ToString();
            this.txt_累计消费金额.Text = _oCustomer.累计消费金额.ToString();
            this.txt_积分.Text = _oCustomer.积分.ToString();
            // The discount box is editable only when the third price option (index 2) is chosen
            // and the type ID is neither 1 nor 2.
            if (this.cb_选定价格.SelectedIndex != 2)
            {
                this.txt_折扣.Enabled = false;
            }
            else
            {
                this.txt_折扣.Enabled = true;
                if (this._oCustomer.顾客类型ID == 1 || this._oCustomer.顾客类型ID == 2)
                {
                    txt_折扣.Enabled = false;
                }
            }
            // Advance payments are shown only in add or modify mode, and the opening advance is
            // locked so it cannot be changed here.
            if (this._strOperatorType == Parameters.Constant.operatorType_Add || this._strOperatorType == Parameters.Constant.operatorType_Modify)
            {
                this.txt_预收款.Text = _oCustomer.预收款.ToString();
                this.txt_期初预收额.Text = _oCustomer.期初预收额.ToString();
                txt_期初预收额.Enabled = false;
            }

            // The opening receivable is always displayed read-only once a customer exists.
            this.txt_期初应收额.Text = _oCustomer.期初应收额.ToString();
            this.txt_期初应收额.Enabled = false;

            this.txt_应收额.Text = _oCustomer.应收额.ToString();
            #endregion

            // The title joins the operation name and the object name, e.g. an "add" operation plus
            // "customer".
            Text = _strOperatorType + _strObjectName;
        }
        #endregion 内部功能函数
    }
}
