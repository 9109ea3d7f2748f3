/*
 * Collects quantity, price and batch entries for one goods item so they can be added to a grid the
 * caller hands over, with a separate tab for each group of operation types. The caller passes the
 * grid, and optionally a customer, through Set_Dgv. The constructor defaults the operation to
 * purchase inbound. On load, the form reads the gift-sale right, resizes itself, clears the
 * quantity boxes and shows the tab matching _strType with prices prefilled. The OK button runs the
 * price check, then field validation, then addNewRow_批量添加商品; on any failure it keeps the dialog
 * open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Parameters;
using Frame;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Editors;
using System.Runtime.CompilerServices;


namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        /// <summary>
        /// Keeps the grid object in _dgv_Main, which is later used to hold the added rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]public void Set_Dgv(ref DataGridView dgv)
        {
            this._dgv_Main = dgv;
        }

        /// <summary>
        /// Same as the single-argument overload, but also keeps the customer object; _sCustomerID
        /// is not changed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]public void Set_Dgv(ref DataGridView dgv, o_Customer oCustomer)
        {
            this._dgv_Main = dgv;
            this._oCustomer = oCustomer;
        }

        /// <summary>
        /// An empty customer ID makes the later price lookups fall back to the goods' own last sale
        /// price instead of the per-customer price.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]public FrmD_批量添加商品()
        {
            InitializeComponent();

            _sCustomerID = "";

            _strType = en_操作类型.采购入库;
            _IS清空商品ID为空 = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]private void FrmD_批量添加商品_Load(object sender, EventArgs e)
        {
            // This must be read before do_初始化窗口显示, which uses it to show or hide the gift-sale
            // radio buttons.
            this._IsHave_赠品销售权 = biz_Right.os_NowOperatorRights.HaveRight("销售", "自动赠品");

            this.tab_Main.Size = new Size(1, 1);
            // The form narrows by the outbound price box's left offset; for example, a width of
            // 600 with the box at 200 becomes 400.
            this.Width = this.Width - txt_单价_出库.Left;

            // Starting all four quantity boxes empty means validation reports a missing quantity
            // until the user types one.
            txt_数量_出库.Text = txt_数量_调库.Text = txt_数量_入库.Text = txt_数量_订单.Text = "";

            this.do_初始化窗口显示();
        }

        /// <summary>
        /// Each type group is tested separately, makes its own tab visible and focuses that tab's
        /// quantity box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]private void do_初始化窗口显示()
        {
            if (_strType == en_操作类型.采购入库 || _strType == en_操作类型.采购退货 || _strType == en_操作类型.报溢 || _strType == en_操作类型.报损)
            {
                if (_strType != en_操作类型.采购入库)
                {
                    // The batch is copied from the current stock lot for every inbound-style type
                    // except purchase inbound; with no lot, it is left empty.
                    txt_批号_入库.Text = _oNowLib != null ? this._oNowLib.t_批号 : "";
                }

                if (_strType == en_操作类型.采购入库)
                {
                    // Purchase inbound requires _oGoods to be set, because it is read here without
                    // a null test.
                    txt_进价_入库.Text = this._oGoods.dec_最近进价.ToString("N2");

                    // The discount is applied only when the discount-mode setting is empty and the
                    // discount is non-zero; for example, a last cost of 10.00 with a discount of
                    // 0.9 gives 9.00.
                    if (global_Set.str_折扣方式 == "" && this.dec_折扣 != 0)
                    {
                        txt_进价_入库.Text = (this.dec_折扣 * decimal.Parse(txt_进价_入库.Text)).ToString("N2");
                    }
                }
                else if (_oNowLib != null)
                {
                    txt_进价_入库.Text = this._oNowLib.t_进价.ToString("N2");
                }

                if (_strType == en_操作类型.报损)
                {
                    lb_进价_入库.Visible =
                        lb_批号_入库.Visible =
                        txt_进价_入库.Visible =
                        txt_批号_入库.Visible = false;
                }

                // Both operands of & are evaluated; cost and batch are hidden for overflow reports
                // when the operator may not view cost.
                if ((this._strType == en_操作类型.报溢 & !this._IsHave_进价利润查看权))
                {
                    lb_进价_入库.Visible =
                        lb_批号_入库.Visible =
                        txt_进价_入库.Visible =
                        txt_批号_入库.Visible = false;
                }

                this.tabItem_采购入库.Visible = true;
                this.txt_数量_入库.Focus();

                // This runs after the discount step, so a locked cost overrides it with the
                // unformatted, undiscounted last cost and blocks editing.
                if (_strType == en_操作类型.采购入库 && global_Set.is_锁定进价)
                {
                    txt_进价_入库.Text = this._oGoods.dec_最近进价.ToString();
                    txt_进价_入库.Enabled = false;
                }
            }

            if (_strType == en_操作类型.销售出库 || _strType == en_操作类型.销售退货)
            {
                this.tabItem_销售出库.Visible = true;
                this.rb_正常销售.Visible = this.rb_赠品销售.Visible = this._IsHave_赠品销售权;

                string strGoodsID = _oGoods != null ? this._oGoods.商品ID.ToString() : "";
                decimal decPrice = 0;

                // The customer's last price is used only when both the customer ID and the goods
                // ID are known; otherwise the goods' last sale price is used, and 0 if there are
                // no goods.
                if (_sCustomerID != "" && strGoodsID != "")
                {
                    decPrice = _DAO_ProcessTheData.GetCustomerLastPrice(_sCustomerID, strGoodsID);
                }
                else if (_oGoods != null)
                {
                    decPrice = this._oGoods.dec_最近售价;
                }

                // The N2 text has its thousands separators removed before conversion, so 1234.5
                // becomes "1,234.50" and then 1234.50. A zero price yields an empty string, which
                // reads as 0.
                this.txt_单价_出库.Text = DataType.strToDecimal(decPrice != 0 ? decPrice.ToString("N2") : "").ToString();

                if (!this._IsHave_修改销售价权)
                {
                    // Without the right to change sale prices, the prefilled price cannot be
                    // edited and is skipped when tabbing.
                    this.txt_单价_出库.ReadOnly = true;
                    this.txt_单价_出库.TabStop = false;
                }

                this.txt_数量_出库.Focus();
            }

            if (_strType == en_操作类型.调库 || _strType == en_操作类型.加工模板)
            {
                this.tabItem_调库.Visible = true;
                this.txt_数量_调库.Focus();
            }

            if (_strType == en_操作类型.采购订单 || _strType == en_操作类型.销售订单)
            {
                if (_strType == en_操作类型.采购订单)
                {
                    // Purchase orders also read _oGoods without a null test.
                    txt_价格_订单.Text = this._oGoods.dec_最近进价.ToString("N2");
                }

                if (_strType == en_操作类型.销售订单)
                {
                    string strGoodsID = _oGoods != null ? this._oGoods.商品ID.ToString() : "";
                    decimal dec = 0;

                    if (_sCustomerID != "" && strGoodsID != "")
                    {
                        dec = _DAO_ProcessTheData.GetCustomerLastPrice(_sCustomerID, strGoodsID);
                    }
                    else if (_oGoods != null)
                    {
                        dec = this._oGoods.dec_最近售价;
                    }

                    // A sales order fills both the outbound price box and the order price box; a
                    // zero price leaves both empty.
                    txt_单价_出库.Text = dec != 0 ? dec.ToString("N2") : "";
                    txt_价格_订单.Text = dec != 0 ? dec.ToString("N2") : "";
                }

                this.tabItem_订单.Visible = true;
                this.txt_数量_订单.Focus();
            }
        }

        /// <summary>
        /// Collects every problem into one message and focuses each faulty box in turn, so the last
        /// failing box keeps the focus. Returns false after showing the message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]private bool checkValue_批量添加商品(en_操作类型 strType)
        {
            if (_oGoods == null)
            {
                frm_MsgBox.ShowDialog_OK(@"警告:无此商品的库存信息,请选择有库存信息的商品,重试添加");
                return false;
            }

            string strError = "";

            if (_strType == en_操作类型.采购入库 || _strType == en_操作类型.采购退货 || _strType == en_操作类型.报溢 || _strType == en_操作类型.报损)
            {
                if (this.txt_进价_入库.Text.Trim() == "")
                {
                    strError += "\n进价未填写";
                    this.txt_进价_入库.Focus();
                }

                if (this.txt_数量_入库.Text.Trim() == "")
                {
                    strError += "\n数量未填写";
                    this.txt_数量_入库.Focus();
                }
            }

            if (strType == en_操作类型.销售出库 || strType == en_操作类型.销售退货)
            {
                // A gift sale may have an empty unit price.
                if (this.txt_单价_出库.Text.Trim() == "" && !this.rb_赠品销售.Checked)
                {
                    strError += "\n单价未填写";
                    this.txt_单价_出库.Focus();
                }

                if (this.txt_数量_出库.Text.Trim() == "")
                {
                    strError += "\n数量未填写";
                    this.txt_数量_出库.Focus();
                }

                // Applies only when the operator lacks the below-cost right, a stock lot exists,
                // the sale is not a gift and a price is entered; for example, a cost of 5.00 with
                // a price of 4.50 fails.
                if (!_IsHave_低于进价销售权 && _oNowLib != null && !this.rb_赠品销售.Checked
                    && this.txt_单价_出库.Text.Trim() != ""
                    && _oNowLib.t_进价 > decimal.Parse(this.txt_单价_出库.Text))
                {
                    strError += "\n售价小于进价";
                    this.txt_单价_出库.Focus();
                }

                // Checked only for sales outbound with negative stock disallowed, a
                // GetCorrectGoods result below 1 and a quantity entered. For example, a quantity
                // of 5 against a stock of 3 appends "\n库存不足" followed by "5.00" and "3.00".
                if (strType == en_操作类型.销售出库 && !global_Set.is_允许负库存
                    && _DAO_ProcessTheData.GetCorrectGoods(_oGoods) < 1
                    && this.txt_数量_出库.Text.Trim() != ""
                    && _oNowLib.DEC_STOCKNUMBER < decimal.Parse(this.txt_数量_出库.Text))
                {
                    string[] strRow = new string[6];
                    strRow[0] = strError;
                    strRow[1] = "\n库存不足";
                    strRow[2] = decimal.Parse(this.txt_数量_出库.Text).ToString("N2");
                    strRow[3] = "";
                    strRow[4] = _oNowLib.DEC_STOCKNUMBER.ToString("N2");
                    strRow[5] = "";
                    strError = string.Concat(strRow);
                    this.txt_数量_出库.Focus();
                }
            }

            if (strType == en_操作类型.加工模板 || strType == en_操作类型.调库)
            {
                if (this.txt_数量_调库.Text.Trim() == "")
                {
                    strError += "\n数量未填写";
                    this.txt_数量_调库.Focus();
                }
            }

            if (!string.IsNullOrEmpty(strError))
            {
                // All collected reasons are shown in a single dialog.
                frm_MsgBox.ShowDialog_OK(@"操作失败:原因:" + strError);
                return false;
            }

            return true;
        }

        // ********按键事件***********

        [MethodImpl(MethodImplOptions.NoInlining)]private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The price check runs first and validation second; setting DialogResult to None on
            // either failure cancels the close so the user can correct the entries.
            if (check_销售_检查价格())
            {
                if (!this.checkValue_批量添加商品(_strType))
                {
                    this.DialogResult = DialogResult.None;
                    return;
                }

                addNewRow_批量添加商品(_strType);
                return;
            }

            this.DialogResult = DialogResult.None;
        }
    }
}
