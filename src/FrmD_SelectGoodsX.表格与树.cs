/*
 * Handles the goods-picker dialog's list, tree and key events. Choosing a tree node reloads the
 * goods list. Moving the goods grid's current cell refreshes the stock list and picture, and
 * changing its selection refreshes the history price. Changing the stock grid's selection stores
 * the row's o_NowLib in _oNowLib, which later steps read. The Enter handlers record the last
 * active control, so toggling the batch checkbox can hand focus back to it. ProcessCmdKey routes
 * Enter, Escape, arrows, Space and F2 before the focused control sees them.
 */
using System;
using System.Windows.Forms;
using Common;
using Parameters;
using Frame;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DevComponents.DotNetBar;
namespace Common
{
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        //显示
        #region  显示

        private void chk_批量添加商品_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox state is saved through CommonX.SaveReg only while the checkbox is
            // visible, so a hidden checkbox leaves the saved value untouched.
            if (chk_批量添加商品.Visible)
                CommonX.SaveReg("", "要货申请选择商品", "批量添加商品", chk_批量添加商品.Checked.ToString());

            // With no operation type or no target grid there is nothing to refocus, so the handler
            // stops after saving.
            if (_strType == "")
                return;
            if (_dgv_Main == null)
                return;

            // In code mode focus goes back to the code box; otherwise it returns to whichever
            // control set_窗体焦点控件 last recorded.
            if (rb_按编码.Checked)
                this.txt_编码.Focus();
            else if (_sNowControl == ControlName.dgv_Goods)
                dgv_Goods.Focus();
            else if (_sNowControl == ControlName.dgv_NowLib)
                dgv_NowLib.Focus();
            else if (_sNowControl == ControlName.Tree_Goods)
                Tree_Goods.Focus();
        }

        /// <summary>
        /// Opens the batch-add dialog for the goods in the current goods row, passing along the
        /// selected stock row when there is one.
        /// </summary>
        private void Begin_批量添加商品()
        {
            int int_GoodsID = 0;
            int int_dgv_Main = 0;
            o_Goods _tmp_oGoods = null;
            o_NowLib _tmp_oNowLib = null;
            if (dgv_Goods.CurrentRow == null)
                return;
            if (dgv_Goods.CurrentRow.Cells[Colm_Goods.ID].Value == null)
                return;
            int_GoodsID = Convert.ToInt32(dgv_Goods.CurrentRow.Cells[Colm_Goods.ID].Value);
            // An ID below 1 counts as no goods, so the dialog is not opened.
            if (int_GoodsID < 1)
                return;

            _tmp_oGoods = (Parameters.o_Goods)Parameters.biz_Goods.Query_oByID(int_GoodsID.ToString());

            if (_tmp_oGoods == null)
                return;

            // A stock row is optional; it is looked up only when a row is current, its ID cell is
            // filled and the ID is above 0.
            if (dgv_NowLib.CurrentRow != null && dgv_NowLib.CurrentRow.Cells[Colm_NowLib.ID].Value != null)
            {
                int_dgv_Main = Convert.ToInt32(dgv_NowLib.CurrentRow.Cells[Colm_NowLib.ID].Value);
                if (int_dgv_Main > 0)
                    _tmp_oNowLib = Parameters.dalType.Select_仓库资料(int_dgv_Main.ToString());
            }

            // Unless negative stock is allowed, a stock row must be selected; only goods with
            // 不计算库存 of 1 or more may pass without one.
            if (!global_Set.is_允许负库存 && _tmp_oNowLib == null && _tmp_oGoods.不计算库存 < 1)
            {
                MessageBoxEx.Show("库存为零，无法调库！  ");
                return;
            }

            // The dialog gets the main grid by ref, so rows it adds go straight into _dgv_Main.
            FrmD_批量添加商品 _FrmD_批量添加商品 = new FrmD_批量添加商品();
            _FrmD_批量添加商品._IS清空商品ID为空 = _IS清空商品ID为空;
            _FrmD_批量添加商品.Set_Dgv(ref _dgv_Main);
            _FrmD_批量添加商品._oGoods = _tmp_oGoods;
            _FrmD_批量添加商品._oNowLib = _tmp_oNowLib;
            _FrmD_批量添加商品.dec_折扣 = dec_折扣;
            // An npkid_CustomerUnits of 0 or less is passed as an empty customer ID.
            _FrmD_批量添加商品._sCustomerID = _rule.npkid_CustomerUnits > 0 ? _rule.npkid_CustomerUnits.ToString() : "";
            _FrmD_批量添加商品._IsHave_低于进价销售权 = _IsHave_低于进价销售权;
            _FrmD_批量添加商品._IsHave_进价利润查看权 = _IsHave_进价利润查看权;
            _FrmD_批量添加商品._IsHave_修改销售价权 = _IsHave_修改销售价权;
            _FrmD_批量添加商品.do_de_销售批量添加 = do_de_销售批量添加;

            // Maps the _strType text to the dialog's enum; "人工加工" maps to 加工模板, and any other text
            // leaves the dialog's _strType unassigned here.
            if (_strType == "采购订单")
                _FrmD_批量添加商品._strType = FrmD_批量添加商品.en_操作类型.采购订单;
            else if (_strType == "采购退货")
                _FrmD_批量添加商品._strType = FrmD_批量添加商品.en_操作类型.采购退货;
            else if (_strType == "销售订单")
                _FrmD_批量添加商品._strType = FrmD_批量添加商品.en_操作类型.销售订单;
            else if (_strType == "销售出库")
                _FrmD_批量添加商品._strType = FrmD_批量添加商品.en_操作类型.销售出库;
            else if (_strType == "销售退货")
                _FrmD_批量添加商品._strType = FrmD_批量添加商品.en_操作类型.销售退货;
            else if (_strType == "采购入库")
                _FrmD_批量添加商品._strType = FrmD_批量添加商品.en_操作类型.采购入库;
            else if (_strType == "调库")
                _FrmD_批量添加商品._strType = FrmD_批量添加商品.en_操作类型.调库;
            else if (_strType == "人工加工")
                _FrmD_批量添加商品._strType = FrmD_批量添加商品.en_操作类型.加工模板;
            else if (_strType == "报溢")
                _FrmD_批量添加商品._strType = FrmD_批量添加商品.en_操作类型.报溢;
            else if (_strType == "报损")
                _FrmD_批量添加商品._strType = FrmD_批量添加商品.en_操作类型.报损;

            // The Boiled callback is wired only for sales outbound and sales return, and only when
            // _对赠品标记为红色字体 is set.
            if (_strType == "销售出库" || _strType == "销售退货")
            {
                if (_对赠品标记为红色字体 != null)
                    _FrmD_批量添加商品.do_销售出库_对赠品标记为红色字体 += new FrmD_批量添加商品.BoiledEventHandler(_对赠品标记为红色字体.Invoke);
            }

            // After OK in code mode the code text is selected and focused, so the next code
            // overwrites it.
            if (_FrmD_批量添加商品.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (rb_按编码.Checked)
                {
                    txt_编码.SelectAll();
                    txt_编码.Focus();
                }
            }
        }

        private void dgv_Goods_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //判断鼠标是右键，且被单击的行是有效行
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                //设置列表选中行
                try
                {
                    // Moves the current cell to the right-clicked cell. Header rows (index below
                    // 0) are skipped, and any exception while setting the cell is ignored.
                    if (dgv_Goods.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                        dgv_Goods.CurrentCell = dgv_Goods.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
                catch (Exception)
                {
                }
            }
        }

        //选择行变更
        private void dgv_Goods_SelectionChanged(object sender, EventArgs e)
        {
            ShowHistoryPrice();
        }

        //双击商品
        private void dgv_Goods_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click opens the batch dialog only when batch mode is on and a target grid
            // exists; otherwise it acts as the OK button.
            if (chk_批量添加商品.Checked && _dgv_Main != null)
                Begin_批量添加商品();
            else
                btn_Ok.PerformClick();
        }

        //当前单元格变更 刷新库存列表
        private void dgv_Goods_CurrentCellChanged(object sender, EventArgs e)
        {
            refresh_当前库存列表及图片();
        }
        //获取焦点
        private void dgv_Goods_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件(ControlName.dgv_Goods);

        }

        //获取焦点
        private void dgv_NowLib_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件(ControlName.dgv_NowLib);

        }

        //选择行变更
        private void dgv_NowLib_SelectionChanged(object sender, EventArgs e)
        {
            decimal decPJPrice = 0;

            // The row's Tag carries its o_NowLib, and a row without one gives null.
            _oNowLib = dgv_NowLib.CurrentRow == null ? null : dgv_NowLib.CurrentRow.Tag as o_NowLib;
            decPJPrice = _oNowLib == null ? 0 : _oNowLib.t_进价;

            lb_进价.Text = "";

            // A price of 0 leaves the label blank; a price of 12.5 shows as the label prefix
            // followed by "12.50".
            if (decPJPrice != 0)
                lb_进价.Text = ControlName.lb_进价 + decPJPrice.ToString("0.00");


        }

        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Refresh_商品资料列表();
        }

        //获取焦点
        private void Tree_Goods_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件(ControlName.Tree_Goods);

        }

        private void Tree_Goods_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Space && Tree_Goods.SelectedNode != null)
            {
                // Space toggles the selected node; with no node selected it does nothing.
                if (Tree_Goods.SelectedNode.IsExpanded)
                    Tree_Goods.SelectedNode.Collapse();
                else
                    Tree_Goods.SelectedNode.Expand();
            }
        }
        #endregion

        //键盘操作
        #region
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter (13) and Escape (27) have the highest values in this group. Keys combined with
            // modifiers have larger values, so they fall through to the second switch. Other low
            // keys return false and reach the focused control.
            if ((int)(keyData) <= (int)Keys.Escape)
            {
                switch (keyData)
                {
                    case Keys.Enter:
                        // Returning false after handling Enter lets the key continue on to the
                        // focused control as well.
                        Click_KeyEnter(this._KeyEnter_Num);
                        return false;
                    case Keys.Escape:
                        // In code mode, Escape first pulls focus back to the code box instead of
                        // closing the dialog.
                        if (rb_按编码.Checked && !txt_编码.Focused)
                        {
                            txt_编码.Focus();
                            return false;
                        }
                        // The dialog cancels unless tree mode is on and focus is outside the goods
                        // grid, stock grid and tree; in that case focus steps back one level
                        // instead.
                        if (!rb_按分类树.Checked || dgv_Goods.Focused || dgv_NowLib.Focused || Tree_Goods.Focused)
                            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        else
                            reset_返回上级焦点();
                        return false;
                }
                return false;
            }

            switch (keyData)
            {
                // The arrow handlers' return values decide whether the arrow is consumed or passed
                // on.
                case Keys.Left: return Click_KeyLeft();
                case Keys.Right: return Click_KeyRight();
                case Keys.Down: return Click_KeyDown();
                case Keys.Up: return Click_KeyUp();
                case Keys.Prior:
                case Keys.Next:
                case Keys.End:
                case Keys.Home:
                    return false;
                case Keys.Space:
                    // Without the profit-view right, Space returns false and passes through, which
                    // lets Tree_Goods_KeyDown expand or collapse nodes with it.
                    if (!_IsHave_进价利润查看权)
                        return false;

                    // With the right, Space shows or hides the price panel and returns true.
                    // Because the key is consumed, the tree does not receive this Space.
                    panel_显示区域.Visible = !panel_显示区域.Visible;

                    decimal decPJPrice = 0;

                    // Refreshes the price label the same way the stock selection handler does, so
                    // the label matches _oNowLib when the panel appears.
                    decPJPrice = _oNowLib == null ? 0 : _oNowLib.t_进价;

                    lb_进价.Text = "";

                    if (decPJPrice != 0)
                        lb_进价.Text = ControlName.lb_进价 + decPJPrice.ToString("0.00");
                    return true;
                case Keys.F2:
                    // F2 forces code mode and swaps the radio text between 按编码 and 按名称, then
                    // reloads the goods list.
                    rb_按编码.Checked = true;
                    string sText = "按编码";
                    if (rb_按编码.Text == "按编码")
                        sText = "按名称";
                    rb_按编码.Text = sText;
                    Refresh_商品资料列表();
                    return false;
            }

            return false;
        }
        #endregion
    }
}
