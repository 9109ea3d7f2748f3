/*
 * Backs the supplier dialog's setup and its OK button. The constructor blanks the operator type
 * and supplier ID, so the caller must set the operator type and, for modify or view, `_oSupplier`
 * before the form loads. On Load the payment-method combo is bound first, then `ShowTexts` copies
 * the supplier into the fields, then modify and view modes fill the detail grid, and view mode
 * locks the inputs. OK closes the dialog only when `Save` succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using Frame;
using Common;
using Parameters;
using System.Data;

namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        public FrmD_InputSupplier()
        {
            InitializeComponent();
            _strObjectName = "供应商";
            ID_供应商 = "";
            _strOperatorType = "";
        }

        private void FrmD_InputSupplier_Load(object sender, EventArgs e)
        {
            dgv_Main.AutoGenerateColumns = false;

            Refresh_cb付款方式_and_欠款();

            ShowTexts();

            set_附加信息();

            set_只读状态();

            ListSupplierAppend = new List<o_SupplierAppend>();
        }

        private void Refresh_cb付款方式_and_欠款()
        {
            string add_where;

            add_where = "";

            DataSet ds;

            // An empty extra condition is passed. Column 名称 of the first table becomes the shown
            // text and 编号 the stored value.
            ds = new db_Finance_ZiChan().get_DataSet(add_where, true);

            cb_默认付款方式.DataSource = ds.Tables[0];
            cb_默认付款方式.DisplayMember = "名称";
            cb_默认付款方式.ValueMember = "编号";
        }

        private void set_附加信息()
        {
            // Only modify and view have an existing supplier, so the grid is filled only for those
            // modes.
            if (_strOperatorType == Constant.operatorType_Modify || _strOperatorType == Constant.operatorType_View)
            {
                refresh_Dgv详细信息();
            }
        }

        private void set_只读状态()
        {
            if (_strOperatorType == Constant.operatorType_View)
            {
                panel_Bottom.Visible = false;
                btn_Close.Visible = true;
                btn_小资料.Enabled = false;
                this.lb_Caption.Text = this._strObjectName + " 资料";

                // Only direct children of the panel are visited, and types are matched by exact
                // runtime name. A control inside a nested container, or of a subclass with another
                // name, keeps its state.
                foreach (object obj in tabControlPanel_供应商资料.Controls)
                {
                    string strType = obj.GetType().Name.ToString();

                    if (strType == "MyComboBox")
                    {
                        ((MyComboBox)obj).Enabled = false;
                        ((MyComboBox)obj).TabStop = false;
                    }

                    if (strType == "TextNumBox")
                    {
                        ((TextNumBox)obj).ReadOnly = true;
                        ((TextNumBox)obj).TabStop = false;
                        ((TextNumBox)obj).BackColor = SystemColors.Control;
                    }

                    if (strType == "DateTimeInput")
                    {
                        ((DateTimeInput)obj).Enabled = false;
                    }

                    if (strType == "CheckBox")
                    {
                        ((CheckBox)obj).Enabled = false;
                    }
                }

                foreach (object obj in tabControlPanel_附加信息.Controls)
                {
                    string strType = obj.GetType().Name.ToString();

                    if (strType == "ButtonX")
                    {
                        ((ButtonX)obj).Enabled = false;
                    }
                }
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            Save_设置Enabled(btn_Ok);

            // When `Save` returns false the dialog stays open with its current `DialogResult`, so
            // the user can correct input.
            if (Save())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        private void ShowTexts()
        {
            lb_Msg.Text = "";

            // With no operator type the whole input panel is disabled and no supplier data is
            // shown.
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "";
                this.panel_Main.Enabled = false;
                return;
            }

            this.lb_Caption.Text = _strOperatorType + _strObjectName + " 资料";

            if (_strOperatorType == Constant.operatorType_Modify || _strOperatorType == Constant.operatorType_View)
            {
                // Modify or view without a supplier object also disables the panel, since there is
                // nothing to display.
                if (_oSupplier == null)
                {
                    lb_Msg.Text = "";
                    this.panel_Main.Enabled = false;
                    return;
                }

                // Opening payable and prepaid amounts are editable only when adding. Here they
                // become read-only with a grey background.
                this.txt_期初应付额.ReadOnly = true;
                this.txt_期初应付额.TabStop = false;
                this.txt_期初应付额.BackColor = Color.WhiteSmoke;

                this.txt_期初预付额.ReadOnly = true;
                this.txt_期初预付额.TabStop = false;
                this.txt_期初预付额.BackColor = Color.WhiteSmoke;
            }

            this.txt_供应商分类.Init_Items("");

            if (_oSupplier != null)
            {
                this.ID_供应商 = _oSupplier.供应商ID.ToString();

                if (_strOperatorType == "")
                {
                    this.txt_拼音码.Text = "";
                }
                else
                {
                    this.txt_拼音码.Text = _oSupplier.拼音码.ToString();
                }

                this.txt_名称.Text = _oSupplier.名称.ToString();

                this.txt_地址.Text = _oSupplier.地址.ToString();

                this.txt_联系人.Text = _oSupplier.联系人.ToString();

                this.txt_联系电话.Text = _oSupplier.联系电话.ToString();

                this.txt_联系电话2.Text = _oSupplier.备用联系电话.ToString();

                // Opening and current balances are copied only in modify and view modes. In other
                // modes these boxes keep whatever they already held.
                if (_strOperatorType == Constant.operatorType_Modify || _strOperatorType == Constant.operatorType_View)
                {
                    this.txt_期初应付额.Text = _oSupplier.期初应付额.ToString();
                }

                if (_strOperatorType == Constant.operatorType_Modify || _strOperatorType == Constant.operatorType_View)
                {
                    this.txt_期初预付额.Text = _oSupplier.期初预付额.ToString();
                }

                if (_strOperatorType == Constant.operatorType_Modify || _strOperatorType == Constant.operatorType_View)
                {
                    this.txt_应付额.Text = _oSupplier.应付额.ToString();
                }

                if (_strOperatorType == Constant.operatorType_Modify || _strOperatorType == Constant.operatorType_View)
                {
                    this.txt_预付款.Text = _oSupplier.预付款.ToString();
                }

                this.txt_供应商备注.Text = _oSupplier.备注.ToString();

                // Only a stored value of exactly 1 checks the box; any other number leaves it
                // unchecked.
                this.chk_已停用.Checked = _oSupplier.停用 == 1 ? true : false;

                this.chk_默认供应商.Checked = _oSupplier.默认供应商 == 1 ? true : false;

                this.txt_供应商分类.Text = _oSupplier.供应商分类.ToString();

                this.txt_税号.Text = _oSupplier.税号;

                this.txt_帐号.Text = _oSupplier.帐号;

                this.cb_默认付款方式.SelectedValue = (object)_oSupplier.默认付款方式;

                decimal dc付款折扣;

                // A stored discount of 0 is treated as 1, meaning full price.
                if (_oSupplier.付款折扣 != 0)
                {
                    dc付款折扣 = _oSupplier.付款折扣;
                }
                else
                {
                    dc付款折扣 = 1;
                }

                // The factor is shown as a percentage. For example, 0.95 becomes 95, and a stored
                // 0 becomes 1 and shows 100.
                decimal dc1000 = dc付款折扣 * 100;

                // The format drops trailing zeros and keeps up to four decimals. For example,
                // 0.9555 × 100 = 95.55 shows as "95.55", and 1 × 100 shows as "100".
                this.txt_采购折扣.Text = dc1000.ToString("0.####");
            }
        }
    }
}
