/*
 * Event handlers for a goods-selection dialog. They merge stock for the selected goods row through
 * a FrmD_合并 dialog, and show a quantity that adds a lower-level warehouse stocktake figure to the
 * row's own stock. They also apply query settings from FrmD_设置查询方式, route the Enter key, and
 * colour stock rows by expiry date. The handlers share _oLib, _queryStyle, _KeyEnter_Num and the
 * grids, and several of them end by calling Refresh_商品资料列表 to reload the goods list.
 */
using Frame;
using Parameters;
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        /// <summary>
        /// The add and remove accessors only forward subscribers to the private delegate field
        /// _对赠品标记为红色字体, so that field holds the handlers to invoke.
        /// </summary>
        public event BoiledEventHandler do_销售出库_对赠品标记为红色字体
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { _对赠品标记为红色字体 += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { _对赠品标记为红色字体 -= value; }
        }

        /// <summary>
        /// Reads gid and 库存 from the first selected row and returns quietly when the grid is empty,
        /// nothing is selected or gid is below 1. _商品ID is set before the stock check, so it keeps
        /// the new id even if the merge is refused.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuItem_合并商品_Click(object sender, EventArgs e)
        {
            int gid;
            decimal sl;
            o_Goods o;
            FrmD_合并 form;
            o_NowLib nLib;

            try
            {
                if (dgv_Goods.Rows.Count <= 0) return;
                if (dgv_Goods.SelectedRows.Count < 1) return;

                //
                gid = Convert.ToInt32(dgv_Goods.SelectedRows[0].Cells[(int)_enumGoods.gid].Value);
                if (gid < 1) return;
                _商品ID = gid;

                //验证库存
                sl = Convert.ToDecimal(dgv_Goods.SelectedRows[0].Cells[(int)_enumGoods.库存].Value);
                // Only exactly zero stock is refused here; negative stock goes on to the merge
                // dialog.
                if (sl == 0)
                {
                    frm_MsgBox.ShowDialog_OK("该商品库存为0，不可合并");
                    return;
                }

                o = biz_Goods.Query_oByID(gid.ToString());
                if (o == null) { frm_MsgBox.ShowDialog_OK("找不到商品" + gid.ToString()); return; }

                //
                form = new FrmD_合并();
                form._oGoods_当前商品 = o;
                form._oLib = _oLib;

                //验证是否盘点
                if (dgv_NowLib.CurrentRow != null)
                {
                    // When a stock row is current, its Tag must be an o_NowLib or the merge stops.
                    // With no current row the dialog opens without nowLib.
                    nLib = dgv_NowLib.CurrentRow.Tag as o_NowLib;
                    if (nLib == null)
                    {
                        frm_MsgBox.ShowDialog_OK("该库存不可合并");
                        return;
                    }
                    form.nowLib = nLib;
                }

                // The goods list is reloaded only when the merge dialog returns OK.
                if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                Refresh_商品资料列表();
            }
            catch (Exception ex)
            {
                // Any exception, including a cell value that fails to convert, is shown as a
                // message instead of escaping the handler.
                frm_MsgBox.ShowDialog_OK(ex.Message);
            }
        }

        /// <summary>
        /// Shows the stocktake quantity returned for gid, 货号 and the shop code, plus the row's 库存.
        /// For example, a query result of 12 with stock 5 shows 17. The shop code is fetched by
        /// command only when _oLib is set; otherwise an empty code is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuItem_查看数量_Click(object sender, EventArgs e)
        {
            string str_gid;
            decimal isl;
            string ssc, shh;
            decimal sl;

            try
            {
                //提示没数据则跳出判断
                if (dgv_Goods.Rows.Count < 1)
                { return; }
                if (dgv_Goods.SelectedRows.Count < 1)
                { return; }

                //获得gid
                str_gid = dgv_Goods.SelectedRows[0].Cells[(int)_enumGoods.gid].Value.ToString();

                isl = Convert.ToDecimal(dgv_Goods.SelectedRows[0].Cells[(int)_enumGoods.库存].Value);

                //门店编号
                if (_oLib != null)
                { ssc = _rule._oLogin._cmd.SendCmd<string>(CmdHelp.EnumCmd.Gr_Pro_取分店编码, _oLib); }
                else
                { ssc = ""; }

                //货号
                shh = dgv_Goods.SelectedRows[0].Cells[(int)_enumGoods.货号].Value.ToString();

                //查询下级线上仓盘点单
                sl = db_Piao_In_v3._查询线上盘点_下级仓盘点单(str_gid, shh, ssc);
                //累加上本库存
                sl = sl + isl;

                frm_MsgBox.ShowDialog_OK("查询前N件商品" + sl.ToString());
            }
            catch (Exception ex)
            {
                frm_MsgBox.ShowDialog_OK(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 刷新商品分类树ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _Refresh_商品树();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_编码_KeyDown(object sender, KeyEventArgs e)
        {
            Refresh_商品资料列表();
        }

        /// <summary>
        /// Cancelling the settings dialog changes nothing. On OK, the radio mode, red-render flag
        /// and _queryStyle are copied from the dialog and the list is reloaded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_设置_Click(object sender, EventArgs e)
        {
            FrmD_设置查询方式 form;

            form = new FrmD_设置查询方式();
            if (form.ShowDialog() != DialogResult.OK)
            { return; }

            rb_按编码.Checked = (form._str_查询模式 == "按编码");
            is_商品选择窗口启用红色匹配渲染 = form.chk_选择商品窗口启用红色渲染.Checked;
            // Red keyword rendering is applied to the grid right away, not only on the next
            // reload.
            if (is_商品选择窗口启用红色匹配渲染) { CommonFunction.Search_KeyWords(ref dgv_Goods, this.Font); }
            _queryStyle = form._queryStyle;
            Refresh_商品资料列表();
        }

        /// <summary>
        /// Refresh with _queryStyle 1 reloads the list and switches _KeyEnter_Num to SelectGoods,
        /// so the next Enter selects. Every other case falls through to batch adding when the batch
        /// box is checked and _dgv_Main exists, or else to clicking OK.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Click_KeyEnter(KeyEnterNumber Number)
        {
            switch (Number)
            {
                case KeyEnterNumber.Refresh:
                    if (_queryStyle == 1)
                    {
                        Refresh_商品资料列表();
                        _KeyEnter_Num = KeyEnterNumber.SelectGoods;
                        return;
                    }
                    break;
                default:
                    break;
            }

            if (chk_批量添加商品.Checked && _dgv_Main != null)
            { Begin_批量添加商品(); }
            else
            { btn_Ok.PerformClick(); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_NowLib_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DateTime dt;

            if (e.RowIndex < 0) return;
            if (dgv_NowLib.Rows[e.RowIndex] == null) return;

            // Only real DateTime values are coloured, and DateTime.MinValue counts as no date. A
            // date on or before today turns red; a date within int_商品过期提前期_天 days turns orange.
            // With a lead of 30, a date 10 days ahead turns orange and one 31 days ahead keeps its
            // colour.
            if (dgv_NowLib.Rows[e.RowIndex].Cells["有效期"].Value is DateTime)
            {
                //零售到期提示
                dt = Convert.ToDateTime(dgv_NowLib.Rows[e.RowIndex].Cells["有效期"].Value.ToString());
                if (dt != DateTime.MinValue)
                {
                    if (dt <= DateTime.Now.Date)//过期提示
                    {
                        dgv_NowLib.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                        dgv_NowLib.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Red;
                    }
                    else if (dt <= DateTime.Now.Date.AddDays(global_Set.int_商品过期提前期_天))
                    {
                        dgv_NowLib.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                        dgv_NowLib.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_Goods_Scroll(object sender, ScrollEventArgs e)
        {
            // Selection is cleared only on a small upward scroll step.
            if (e.Type == ScrollEventType.SmallDecrement)
            {
                this.dgv_Goods.ClearSelection();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cb_数量显示类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_数量显示类型.IsRefresh)
            {
                // The warning shows only when IsRefresh is set and the chosen index differs from
                // the stored default. The list is reloaded in every case.
                if ((int)F_获取默认设置("Common.FrmD_BaseSelectGoods.cb_数量显示类型.SelectedIndexChanged") != cb_数量显示类型.SelectedIndex)
                { frm_MsgBox.ShowDialog_OK("注意：设置数量显示类型，仅在此界面有效"); }
            }
            Refresh_商品资料列表();
        }

        /// <summary>
        /// Designer components are disposed only on a managed dispose, and the base dialog is
        /// always disposed afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
