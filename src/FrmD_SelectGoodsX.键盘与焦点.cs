/*
 * Handles arrow-key navigation and focus among three panels of the goods selection dialog: the
 * category tree, the goods result grid and the current list grid. The string field _sNowControl
 * names the active panel. set_窗体焦点控件 writes that field and also sets the panel borders, which
 * grids are enabled, and focus. The arrow handlers read the field and return true only when they
 * moved the row or the active panel. set_分类树或编码查询 switches between code-entry mode and tree mode,
 * which decides whether left and right can reach the tree.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region 窗体活动时有效按键事件
        /// <summary>
        /// Moves the current cell one row up in the active grid, keeping a fixed column: 品名 for the
        /// result grid, 仓库名称 for the current list. It returns false and moves nothing when focus is
        /// outside the four navigable controls, when the tree has focus, or when the selected row
        /// is already the first.
        /// </summary>
        bool Click_KeyUp()
        {
            if (Is_焦点在批量添加输入框())
                return false;

            // While the tree has focus, nothing is moved here and false is returned.
            if (Tree_Goods.Focused)
            {
                return false;
            }

            #region 查询结果树===========================
            if (_sNowControl == "Dgv_Goods")
            {
                _Dgv_当前选中 = dgv_Goods;

                // Rows.Count is checked first, so SelectedRows[0] is read only on a grid that has
                // rows. Example: with 5 rows and row 0 selected, the guard fails and false is
                // returned; with row 3 selected, the current cell moves to row 2.
                if (_Dgv_当前选中.Rows.Count > 0 && _Dgv_当前选中.SelectedRows[0].Index > 0)
                {
                    _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index - 1].Cells["品名"];
                    return true;
                }
            }
            #endregion

            #region 当前商品列表===========================
            else if (_sNowControl == "Dgv_NowLib")
            {
                _Dgv_当前选中 = dgv_NowLib;

                if (_Dgv_当前选中.Rows.Count > 0 && _Dgv_当前选中.SelectedRows[0].Index > 0)
                {
                    _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index - 1].Cells["仓库名称"];
                    return true;
                }
            }
            #endregion

            return false;
        }

        /// <summary>
        /// Works like Click_KeyUp but moves one row down. The guard stops at the last row, so with
        /// 5 rows and row 4 selected, false is returned.
        /// </summary>
        bool Click_KeyDown()
        {
            if (Is_焦点在批量添加输入框())
                return false;

            if (Tree_Goods.Focused)
            {
                return false;
            }

            #region 查询结果树===========================
            if (_sNowControl == "Dgv_Goods")
            {
                _Dgv_当前选中 = dgv_Goods;

                if (_Dgv_当前选中.Rows.Count > 0 && _Dgv_当前选中.SelectedRows[0].Index < _Dgv_当前选中.Rows.Count - 1)
                {
                    _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index + 1].Cells["品名"];
                    return true;
                }
            }
            #endregion

            #region 当前商品列表===========================
            else if (_sNowControl == "Dgv_NowLib")
            {
                _Dgv_当前选中 = dgv_NowLib;

                if (_Dgv_当前选中.Rows.Count > 0 && _Dgv_当前选中.SelectedRows[0].Index < _Dgv_当前选中.Rows.Count - 1)
                {
                    _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index + 1].Cells["仓库名称"];
                    return true;
                }
            }
            #endregion

            return false;
        }

        /// <summary>
        /// Moves the active panel rightwards. The result grid goes to the current list in either
        /// mode, and the tree goes to the result grid only in tree mode. From the current list, or
        /// from the tree in code mode, it returns false.
        /// </summary>
        bool Click_KeyRight()
        {
            if (Is_焦点在批量添加输入框())
                return false;

            if (_sNowControl == "Dgv_Goods")
            {
                set_窗体焦点控件("Dgv_NowLib");
                return true;
            }
            else if (rb_按分类树.Checked)
            {

                if (_sNowControl == "Tree_Goods")
                {
                    set_窗体焦点控件("Dgv_Goods");
                    return true;
                }

            }

            return false;
        }

        /// <summary>
        /// Moves the active panel leftwards. The current list goes to the result grid in either
        /// mode, and in tree mode the result grid goes to the tree.
        /// </summary>
        bool Click_KeyLeft()
        {
            if (Is_焦点在批量添加输入框())
                return false;
            else if (_sNowControl == "Dgv_NowLib")
            {
                set_窗体焦点控件("Dgv_Goods");
                return true;
            }
            else if (rb_按分类树.Checked)
            {

                if (_sNowControl == "Dgv_Goods")
                {
                    set_窗体焦点控件("Tree_Goods");
                    return true;
                }
                else if (_sNowControl == "Tree_Goods")
                {
                    // At the tree, the leftmost panel, the key is reported handled and nothing
                    // changes.
                    return true;
                }

            }

            return false;
        }



        /// <summary>
        /// Returns true when none of the result grid, the tree, the current list or the code text
        /// box has focus. In that case every arrow handler returns false and leaves the key alone.
        /// </summary>
        bool Is_焦点在批量添加输入框()
        {
            if (dgv_Goods.Focused)
            {
                return false;
            }
            if (Tree_Goods.Focused)
            {
                return false;
            }
            if (dgv_NowLib.Focused)
            {
                return false;
            }
            if (txt_编码.Focused)
            {
                return false;
            }

            return true;
        }
        #endregion 窗体活动时有效按键事件


        /// <summary>
        /// Puts focus back on the control for the current mode: the code text box in code mode,
        /// otherwise the control named by _sNowControl. An unrecognised name leaves focus where it
        /// is.
        /// </summary>
        void reset_返回上级焦点()
        {
            if (rb_按编码.Checked)
            {
                txt_编码.Focus();
            }
            else if (_sNowControl == "Dgv_Goods")
            {
                dgv_Goods.Focus();
            }
            else if (_sNowControl == "Dgv_NowLib")
            {
                dgv_NowLib.Focus();
            }
            else if (_sNowControl == "Tree_Goods")
            {
                Tree_Goods.Focus();
            }
        }

        /// <summary>
        /// 刷新商品分类
        /// </summary>
        public void _Refresh_商品树()
        {
            // Rebuilds the tree, then selects its first root node and expands it.
            Tree_Goods.Init();

            Tree_Goods.SelectedNode = Tree_Goods.Nodes[0];

            if (Tree_Goods.SelectedNode != null)
            {
                Tree_Goods.SelectedNode.Expand();
            }
        }

        void set_分类树或编码查询(Type_商品选择方式 type_商品选择方式)
        {
            // The refresh-tree menu item is hidden first and shown again only in tree mode. Every
            // path, including an unrecognised mode, ends with _oGoods cleared and the goods list
            // refreshed.
            this.MenuItem_刷新商品分类树.Visible = false;

            if (type_商品选择方式 == Type_商品选择方式.按编码)
            {
                panel_Tree.Visible = false;

                rb_按编码.Checked = true;

                // The result grid becomes the active panel, but the code text box is focused last
                // with its text selected, so it ends up holding focus.
                set_窗体焦点控件("Dgv_Goods");

                txt_编码.Visible = true;

                this.txt_编码.SelectAll();

                this.txt_编码.Focus();
            }
            else if (type_商品选择方式 == Type_商品选择方式.按商品树)
            {
                this.MenuItem_刷新商品分类树.Visible = true;
                panel_Tree.Visible = true;
                rb_按分类树.Checked = true;
                set_窗体焦点控件("Tree_Goods");
                txt_编码.Visible = false;
                Tree_Goods.Focus();
            }

            _oGoods = null;

            this.Refresh_商品资料列表();
        }
        #region 批量模式代码 Mark
        /// <summary>
        /// 对话框方式将商品资料确认后的批量添加到相应表格
        /// </summary>
        /// <param name="Dgv"></param>
        /// <param name="strType"></param>
        public void set_批量添加(ref DataGridView Dgv, string strType)
        {
            // Only stores the grid and the type in fields; no rows are added here.
            _dgv_Main = Dgv;
            _strType = strType;
        }
        #endregion



        private void set_窗体焦点控件(string NowControl)
        {
            // Gives the named panel a single-line border and removes the border from the others.
            // Grids take focus here only in tree mode, while the tree is focused whenever it is
            // named. A name other than the three known ones changes no borders or grid states.
            _sNowControl = NowControl;//当前控件

            if (_sNowControl == "Dgv_Goods")
            {
                panel_Tree.Style.Border = DevComponents.DotNetBar.eBorderType.None;

                panel_Goods.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;

                panel_NowLib.Style.Border = DevComponents.DotNetBar.eBorderType.None;

                // Only the active grid stays enabled (the result grid also while the tree is
                // active), so a disabled grid cannot take focus or clicks while another panel is
                // active.
                dgv_NowLib.Enabled = false;

                dgv_Goods.Enabled = true;

                if (rb_按分类树.Checked)
                {
                    dgv_Goods.Focus();
                }
            }

            if (_sNowControl == "Dgv_NowLib")
            {
                panel_Tree.Style.Border = DevComponents.DotNetBar.eBorderType.None;

                panel_NowLib.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;

                panel_Goods.Style.Border = DevComponents.DotNetBar.eBorderType.None;

                dgv_NowLib.Enabled = true;

                dgv_Goods.Enabled = false;

                if (rb_按分类树.Checked)
                {
                    dgv_NowLib.Focus();
                }
            }

            if (_sNowControl == "Tree_Goods")
            {
                panel_Tree.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;

                panel_Goods.Style.Border = DevComponents.DotNetBar.eBorderType.None;

                panel_NowLib.Style.Border = DevComponents.DotNetBar.eBorderType.None;

                dgv_NowLib.Enabled = false;

                // The result grid stays enabled, so a click on it moves there from the tree.
                dgv_Goods.Enabled = true;

                Tree_Goods.Focus();
            }

            // True only while the result grid's panel has the border, that is after "Dgv_Goods".
            // After "Tree_Goods" or "Dgv_NowLib" it is false, which hides the text box's custom
            // button when red-match rendering is on.
            bool B商品分类激活 = panel_Goods.Style.Border == DevComponents.DotNetBar.eBorderType.SingleLine;

            if (is_商品选择窗口启用红色匹配渲染)
            {
                txt_编码.ButtonCustom.Visible = B商品分类激活;
            }
            else
            {
                // 处理商品的取消
                CommonFunction.Search_KeyWords_取消(ref dgv_Goods);
            }
        }
    }
}
