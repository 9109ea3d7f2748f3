/*
 * Handles the selection dialog's goods actions. It shows a history price for the selected goods
 * row and reads cell values from the goods grid (dgv_Goods) and the stock-location grid
 * (dgv_NowLib). It also switches between category-tree and code search, and opens the copy,
 * modify, picture and split dialogs. Most actions read the ID from the first selected row of
 * dgv_Goods, load a record through biz_Goods or dalType, and pass it to a child form. When that
 * form closes with an accepted result, Refresh_商品资料列表 reloads the list. They share the fields
 * _商品ID, _oLib, _rule and _FrmD_商品图片 with the rest of the class.
 */
using Frame;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;

namespace Common
{
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 商品历史价
        /// </summary>
        void ShowHistoryPrice()
        {
            String strGoodsId;
            String strWhere;
            o_HistoryPrice _oHistoryPrice;
            // The price box is cleared and hidden when the grid is empty, nothing is selected, or
            // _rule.i不显示历史价 is below 1; otherwise that same value is also appended to the query
            // condition.
            if (dgv_Goods.Rows.Count < 1 || dgv_Goods.SelectedRows.Count < 1 || _rule.i不显示历史价 < 1)
            {
                txt_历史价.Text = "";
                txt_历史价.Visible = false;
                return;
            }

            panel_History.Visible = true;

            // The ID is taken as text and its single quotes are doubled before it is concatenated
            // into the condition.
            strGoodsId = dgv_Goods.SelectedRows[0].Cells[Colm_Goods.ID.ToString()].Value.ToString();

            strWhere = "" + strGoodsId.Replace("'", "''") + "" + _rule.i不显示历史价.ToString();
            _oHistoryPrice = (o_HistoryPrice)dalType.Select_历史价(strWhere);

            // A null lookup result still leaves the box visible, just with no text.
            txt_历史价.Text = _oHistoryPrice == null ? "" : "" + _oHistoryPrice.最近价格.ToString("") + "" + _oHistoryPrice.平均价格.ToString("");
            txt_历史价.Visible = true;
        }

        /// <summary>
        /// Returns the named cell of the selected goods row, but only when dgv_NowLib also has rows
        /// and a selected row; every other case returns an empty string.
        /// </summary>
        String setCurrentValue_Good(String CellName)
        {
            if (dgv_Goods.Rows.Count < 1)
            {
                return "";
            }
            if (dgv_Goods.SelectedRows.Count < 1)
            {
                return "";
            }
            if (dgv_NowLib.Rows.Count < 1)
            {
                return "";
            }
            if (dgv_NowLib.SelectedRows.Count >= 1)
            {
                return dgv_Goods.SelectedRows[0].Cells[CellName].Value.ToString();
            }
            return "";
        }

        /// <summary>
        /// Uses the same four guards as setCurrentValue_Good, but reads the cell from the selected
        /// dgv_NowLib row.
        /// </summary>
        String setCurrentValue_Lib(String CellName)
        {
            if (dgv_Goods.Rows.Count < 1)
            {
                return "";
            }
            if (dgv_Goods.SelectedRows.Count < 1)
            {
                return "";
            }
            if (dgv_NowLib.Rows.Count < 1)
            {
                return "";
            }
            if (dgv_NowLib.SelectedRows.Count < 1)
            {
                return "";
            }
            return dgv_NowLib.SelectedRows[0].Cells[CellName].Value.ToString();
        }

        /// <summary>
        /// Both radio buttons are tested, so the handler works whichever button raised the event;
        /// switching to tree mode also clears the code and price text.
        /// </summary>
        void rb_按分类树_CheckedChanged(Object sender, EventArgs e)
        {
            if (rb_按编码.Checked)
            {
                set_分类树或编码查询(Type_商品选择方式.按编码);
            }
            if (rb_按分类树.Checked)
            {
                txt_编码.Text = "";
                txt_历史价.Text = "";

                set_分类树或编码查询(Type_商品选择方式.按商品树);
            }
        }

        /// <summary>
        /// 查询条件改变事件之后,刷新显示(数据查询部分单独写)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void txt_编码_TextChanged(Object sender, EventArgs e)
        {
            // _KeyEnter_Num is set before the early return, so it changes even when typing does
            // not reload the list.
            _KeyEnter_Num = KeyEnterNumber.Refresh;
            if (_queryStyle != 0)
            {
                return;
            }
            // The list is reloaded on each text change only while _queryStyle is 0.
            Refresh_商品资料列表();
        }

        void btn_商品菜单_Click(Object sender, EventArgs e)
        {
            // The offset aligns the menu's right edge with the button's right edge and puts the
            // menu's bottom at the button's top; for a 200-wide menu and an 80-wide button, x is
            // -120 and y is minus the menu height.
            Menu_商品菜单.Show(btn_商品菜单, new Point(-(Menu_商品菜单.Width - btn_商品菜单.Width), -Menu_商品菜单.Height));
            Menu_商品菜单.Show(btn_商品菜单, new Point(-(Menu_商品菜单.Width - btn_商品菜单.Width), -Menu_商品菜单.Height));
        }

        /// <summary>
        /// Opens the input dialog in copy mode, prefilled from the selected goods. Requires
        /// the right checked through biz_Right.
        /// </summary>
        void MenuItem_复制新增商品_Click(Object sender, EventArgs e)
        {
            String strGoodsId;
            o_Goods _oGoods;
            FrmD_InputGoods frm;
            o_GoodsType goodsType;
            if (!biz_Right.os_NowOperatorRights.HaveRight("", ""))
            {
                MessageBox.Show("");
                return;
            }
            if (dgv_Goods.Rows.Count < 1)
            {
                return;
            }
            if (dgv_Goods.SelectedRows.Count < 1)
            {
                return;
            }
            strGoodsId = dgv_Goods.SelectedRows[0].Cells[Colm_Goods.ID.ToString()].Value.ToString();
            // int.Parse throws if the ID cell is not an integer; the ID is stored in _商品ID before
            // the record is loaded.
            _商品ID = int.Parse(strGoodsId);
            _oGoods = (o_Goods)biz_Goods.Query_oByID(strGoodsId);
            if (_oGoods == null)
            {
                MessageBox.Show("");
                return;
            }
            // Blanking 商品编码 means the input form receives every other field of the source goods
            // but no code.
            _oGoods.商品编码 = "";

            frm = new FrmD_InputGoods();
            frm._oGoods = _oGoods;
            frm._strOperatorType = Constant.operatorType_Copy;
            frm._GoodsTypeNumber = _oGoods.分类编号;
            // A null 分类编号 is treated as an empty string, and quotes are doubled before it goes
            // into the SQL condition.
            goodsType = (o_GoodsType)dalType.Select_商品属性表(" AND 分类编号='" + (_oGoods.分类编号 ?? "").Replace("'", "''") + "'");
            if (goodsType != null)
            {
                frm._GoodsTypeName = goodsType.名称;
            }
            // Only Cancel skips the refresh; any other dialog result reloads the list.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            Refresh_商品资料列表();
        }

        /// <summary>
        /// Same flow as the copy handler, but in modify mode and keeping the existing code.
        /// </summary>
        void MenuItem_修改商品信息_Click(Object sender, EventArgs e)
        {
            String strGoodsId;
            o_Goods _oGoods;
            FrmD_InputGoods frm;
            o_GoodsType goodsType;
            if (!biz_Right.os_NowOperatorRights.HaveRight("", ""))
            {
                MessageBox.Show("");
                return;
            }
            if (dgv_Goods.Rows.Count < 1)
            {
                return;
            }
            if (dgv_Goods.SelectedRows.Count < 1)
            {
                return;
            }
            strGoodsId = dgv_Goods.SelectedRows[0].Cells[Colm_Goods.ID.ToString()].Value.ToString();
            // As in the copy handler, _商品ID is updated even if the record lookup then fails.
            _商品ID = int.Parse(strGoodsId);
            _oGoods = (o_Goods)biz_Goods.Query_oByID(strGoodsId);
            if (_oGoods == null)
            {
                MessageBox.Show("");
                return;
            }
            frm = new FrmD_InputGoods();
            frm._oGoods = _oGoods;
            frm._strOperatorType = Constant.operatorType_Modify;
            frm._GoodsTypeNumber = _oGoods.分类编号;
            goodsType = (o_GoodsType)dalType.Select_商品属性表(" AND 分类编号='" + (_oGoods.分类编号 ?? "").Replace("'", "''") + "'");
            if (goodsType != null)
            {
                frm._GoodsTypeName = goodsType.名称;
            }
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            Refresh_商品资料列表();
        }

        void MenuItem_显示商品图片_Click(Object sender, EventArgs e)
        {
            // Any exception raised while building or showing the picture window is reported in a
            // message box instead of propagating.
            try
            {
                Show_商品图片();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void Show_商品图片()
        {
            // Any earlier picture window is closed first, so this field refers to at most one open
            // window.
            if (_FrmD_商品图片 != null)
            {
                _FrmD_商品图片.Close();
                _FrmD_商品图片 = null;
            }
            _FrmD_商品图片 = new FrmD_商品图片();
            // The group name is the full type name of this dialog's Owner, so an Owner must be set
            // before this runs.
            _FrmD_商品图片._groupName = this.Owner.GetType().FullName;
            this.AddOwnedForm(_FrmD_商品图片);
            // With no current row, an empty ID is passed to Show_图片.
            _FrmD_商品图片.Show_图片(dgv_Goods.CurrentRow == null ? "" :
                dgv_Goods.CurrentRow.Cells[Colm_Goods.ID.ToString()].Value.ToString());
            _FrmD_商品图片.Show();
            _FrmD_商品图片.BringToFront();
            // The picture window is shown and brought forward, and then focus is taken back to
            // this dialog and restored through reset_返回上级焦点.
            this.Activate();
            reset_返回上级焦点();
        }

        void MenuItem_拆分商品_Click(Object sender, EventArgs e)
        {
            Int32 selOperID;
            o_NowLib nowLib;
            if (dgv_Goods.Rows.Count < 1)
            {
                return;
            }
            if (dgv_Goods.SelectedRows.Count < 1)
            {
                return;
            }
            // IDs below 1 end the handler without opening anything.
            selOperID = int.Parse(dgv_Goods.SelectedRows[0].Cells[Colm_Goods.ID.ToString()].Value.ToString());
            if (selOperID < 1)
            {
                return;
            }
            _商品ID = selOperID;

            // The quantity is parsed from the cell text; a negative value stops the split unless
            // global_Set.is_允许负库存 is set.
            Decimal selectNumber = Convert.ToDecimal(dgv_Goods.SelectedRows[0].Cells[Colm_Goods.当前数量.ToString()].Value.ToString());
            if (!global_Set.is_允许负库存 && selectNumber < new Decimal(0))
            {
                MessageBox.Show("");
                return;
            }

            o_Goods _oGoods = (o_Goods)biz_Goods.Query_oByID(selOperID.ToString());
            if (_oGoods == null)
            {
                MessageBox.Show("" + selOperID.ToString());
                return;
            }

            FrmD_拆分 拆分FrmD = new FrmD_拆分();
            拆分FrmD._oGoods_当前商品 = _oGoods;
            拆分FrmD._oLib = _oLib;
            // A stock location is passed only when dgv_NowLib has a current row, and a failed
            // lookup for that row aborts the split.
            if (dgv_NowLib.CurrentRow != null)
            {
                nowLib = (o_NowLib)dalType.Select_仓库资料(dgv_NowLib.CurrentRow.Cells[Colm_NowLib.ID.ToString()].Value.ToString());
                if (nowLib == null)
                {
                    MessageBox.Show("");
                    return;
                }
                拆分FrmD.nowLib = nowLib;
            }
            // Unlike the copy and modify handlers, only an OK result triggers the refresh.
            if (拆分FrmD.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            Refresh_商品资料列表();
        }
    }
}
