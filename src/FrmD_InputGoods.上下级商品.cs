/*
 * Supports the multi-unit tab of the goods input dialog, which links the current goods (_oGoods)
 * to an upper and a lower goods record through ratio rows. The duplicate check compares spec and
 * unit texts among the current, upper and lower goods and asks the user before continuing. Each
 * save method reads the ID chosen in its combo box and adds a goods record when that ID has no
 * record. It then refuses to go on if a conflicting ratio row already exists, and otherwise saves
 * a new row into _oGoodsBili_上级 or _oGoodsBili_下级. The refresh methods fill the combos whose
 * SelectedValue the save methods depend on, so _oGoods.商品ID must be set before saving.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        #region 方法

        /// <summary>
        /// 检查当前商品与上级、下级商品的单位和规格是否重复（包括多分页和单分页）
        /// </summary>
        /// <param name="is_检查上级">是否检查上级</param>
        /// <param name="is_检查下级">是否检查下级</param>
        /// <returns>没有重复或用户确认返回true,否则返回false</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool isOk_单位规格_重名检查(bool is_检查上级, bool is_检查下级)
        {
            // Each accumulator collects bracketed tags such as "[规格][单位]" for one compared pair;
            // an empty string means that pair had no match.
            string str_上级重复 = "";
            string str_下级重复 = "";
            string str_上下级重复 = "";
            string str_消息提示;

            if (is_检查上级)
            {
                // Only the neighbour label is tested for emptiness, so a blank neighbour never
                // counts as a match. Example: "500ml" in both txt_规格 and the upper spec label adds
                // "[规格]".
                if (Tools.GetStringHashs(txt_规格.Text) == Tools.GetStringHashs(lb_规格_上级商品.Text) && lb_规格_上级商品.Text != "")
                {
                    str_上级重复 += "[规格]";
                }
                if (Tools.GetStringHashs(cb_单位.Text) == Tools.GetStringHashs(lb_单位_上级商品.Text) && lb_单位_上级商品.Text != "")
                {
                    str_上级重复 += "[单位]";
                }
            }
            if (is_检查下级)
            {
                if (Tools.GetStringHashs(txt_规格.Text) == Tools.GetStringHashs(lb_规格_下级商品.Text) && lb_规格_下级商品.Text != "")
                {
                    str_下级重复 += "[规格]";
                }
                if (Tools.GetStringHashs(cb_单位.Text) == Tools.GetStringHashs(lb_单位_下级商品.Text) && lb_单位_下级商品.Text != "")
                {
                    str_下级重复 += "[单位]";
                }
            }
            // The upper-versus-lower comparison runs whenever both flags are equal, which includes
            // both being false; with exactly one flag set it is skipped.
            if (is_检查上级 == is_检查下级)
            {
                if (Tools.GetStringHashs(lb_规格_上级商品.Text) == Tools.GetStringHashs(lb_规格_下级商品.Text) && lb_规格_下级商品.Text != "")
                {
                    str_上下级重复 += "[规格]";
                }
                if (Tools.GetStringHashs(lb_单位_上级商品.Text) == Tools.GetStringHashs(lb_单位_下级商品.Text) && lb_单位_下级商品.Text != "")
                {
                    str_上下级重复 += "[单位]";
                }
            }

            // Each non-empty accumulator adds one line ending in CRLF, so the dialog can show up
            // to three lines before the question.
            str_消息提示 = "";
            if (str_上级重复 != "")
            {
                str_消息提示 += "  当前商品与上下级商品的" + str_上级重复 + "相同\r\n";
            }
            if (str_下级重复 != "")
            {
                str_消息提示 += "  当前商品与上下级商品的" + str_下级重复 + "相同\r\n";
            }
            if (str_上下级重复 != "")
            {
                str_消息提示 += "  上级商品与下级商品的" + str_上下级重复 + "相同\r\n";
            }

            // With nothing matched, no dialog appears and true is returned; otherwise only OK
            // continues, and any other answer brings the multi-unit tab forward so the fields can
            // be corrected.
            if (str_消息提示 != "")
            {
                if (frm_MsgBox.ShowDialog_OKCancel(str_消息提示 + "确定要这样设置吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.OK)
                {
                    this.tabControl1.SelectTab(this.tabItem_设置多单位);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 保存上级商品及其拆分比例设置
        /// </summary>
        /// <returns>成功返回true,不成功返回false</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool save_上级商品拆分比例()
        {
            int RowID = 0;
            Parameters.o_Goods oGoods = null;
            int int_商品上级ID = 0;
            int int_比例上级商品ID = 0;

            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty selection is looked
            // up as ID 0.
            RowID = Convert.ToInt32(cb_选择上级商品.SelectedValue);
            oGoods = (Parameters.o_Goods)Parameters.biz_Goods.Query_oByID(RowID.ToString());
            // When the chosen ID has no record, a new goods row is built from the current goods'
            // code, name, category, pinyin and remark, plus the unit, spec and price typed for the
            // upper item; Add reports the new ID through its ref argument.
            if (oGoods == null)
            {
                oGoods = new Parameters.o_Goods();

                oGoods.商品编码 = _oGoods.商品编码;
                oGoods.品名 = _oGoods.品名;
                oGoods.单位 = cb_单位_上级商品.Text;
                oGoods.规格 = txt_规格_上级商品.Text;
                oGoods.零售价 = DataType.strToDecimal(txt_售价_上级商品.Text);
                oGoods.分类编号 = _oGoods.分类编号;
                oGoods.拼音码 = _oGoods.拼音码;
                oGoods.商品备注 = _oGoods.商品备注;

                int_商品上级ID = 0;
                if (Parameters.biz_Goods.Add(oGoods, ref int_商品上级ID))
                {
                    //商品上级ID
                    oGoods.商品ID = int_商品上级ID;
                }
                else
                {
                    frm_MsgBox.ShowDialog_OK("上级商品保存失败！");
                    return false;
                }
            }

            // Finds a ratio row in which the current goods is already the lower item. Saving is
            // blocked only when that row links two different IDs; comparing the IDs as strings
            // gives the same answer as comparing the integers.
            _oGoodsBili_上级 = (Parameters.o_GoodsBili)Parameters.biz_GoodsBili.Query_oByCond("下级商品ID = " + _oGoods.商品ID);
            if (_oGoodsBili_上级 != null)
            {
                int_比例上级商品ID = _oGoodsBili_上级.上级商品ID;
                if (int_比例上级商品ID.ToString() != _oGoodsBili_上级.下级商品ID.ToString())
                {
                    frm_MsgBox.ShowDialog_OK("该商品的拆分比例已经存在，不能重复设置。");
                    return false;
                }
            }

            // The field is replaced by a fresh object, so any row found above is not reused. The
            // ratio text goes through DataType.strToInt, so "12" becomes 12.
            _oGoodsBili_上级 = new Parameters.o_GoodsBili();
            _oGoodsBili_上级.上级商品ID = oGoods.商品ID;
            _oGoodsBili_上级.下级商品ID = _oGoods.商品ID;
            _oGoodsBili_上级.拆分比例 = DataType.strToInt(txt_换算比例_上级商品.Text);

            if (Parameters.biz_GoodsBili.Save(_oGoodsBili_上级))
            {
                return true;
            }
            frm_MsgBox.ShowDialog_OK("上级商品拆分比例保存失败！");
            return false;
        }

        /// <summary>
        /// 保存下级商品及其拆分比例设置
        /// </summary>
        /// <returns>成功返回true,不成功返回false</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool save_下级商品拆分比例()
        {
            int int_商品ID = 0;
            Parameters.o_Goods oGoods = null;
            int int_商品下级ID = 0;
            int int_比例上级商品ID = 0;
            //处理商品下级
            int_商品ID = Convert.ToInt32(cb_选择下级商品.SelectedValue);
            // Same lookup-or-add step as the upper save, but it uses the lower item's unit, spec
            // and price fields.
            oGoods = (Parameters.o_Goods)Parameters.biz_Goods.Query_oByID(int_商品ID.ToString());
            if (oGoods == null)
            {
                oGoods = new Parameters.o_Goods();
                oGoods.商品编码 = _oGoods.商品编码;
                oGoods.品名 = _oGoods.品名;
                oGoods.拼音码 = _oGoods.拼音码;
                oGoods.单位 = cb_单位_下级商品.Text;
                oGoods.规格 = txt_规格_下级商品.Text;
                oGoods.零售价 = DataType.strToDecimal(txt_售价_下级商品.Text);
                oGoods.分类编号 = _oGoods.分类编号;
                oGoods.商品备注 = _oGoods.商品备注;

                int_商品下级ID = 0;
                if (Parameters.biz_Goods.Add(oGoods, ref int_商品下级ID))
                {
                    //商品下级ID
                    oGoods.商品ID = int_商品下级ID;
                }
                else
                {
                    frm_MsgBox.ShowDialog_OK("下级商品保存失败！");
                    return false;
                }
            }
            //处理比例表
            _oGoodsBili_下级 = (Parameters.o_GoodsBili)Parameters.biz_GoodsBili.Query_oByCond("上级商品ID = " + _oGoods.商品ID);
            // Mirrors the upper check: here the conflict is an existing row that links two
            // different IDs and already has the current goods as its upper item.
            if (_oGoodsBili_下级 != null)
            {
                int_比例上级商品ID = _oGoodsBili_下级.上级商品ID;
                if (int_比例上级商品ID.ToString() != _oGoodsBili_下级.下级商品ID.ToString())
                {
                    frm_MsgBox.ShowDialog_OK("该商品的拆分比例已经存在，不能重复设置。");
                    return false;
                }
            }

            // The direction is reversed from the upper save: the current goods is the upper item,
            // and the selected or newly added goods is the lower one.
            _oGoodsBili_下级 = new Parameters.o_GoodsBili();
            _oGoodsBili_下级.上级商品ID = _oGoods.商品ID;
            _oGoodsBili_下级.下级商品ID = oGoods.商品ID;
            _oGoodsBili_下级.拆分比例 = DataType.strToInt(txt_换算比例_下级商品.Text);

            if (Parameters.biz_GoodsBili.Save(_oGoodsBili_下级))
            {
                return true;
            }
            frm_MsgBox.ShowDialog_OK("下级商品拆分比例保存失败！");
            return false;
        }

        /// <summary>
        /// 刷新多单位分页当前商品的品名、规格、单位、售价显示
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refresh_多单位分页_商品信息显示()
        {
            lb_品名_当前商品.Text = txt_品名.Text;
            lb_规格_当前商品.Text = txt_规格.Text;
            lb_售价_当前商品.Text = txt_零售价.Text;
            // The chained assignment writes the unit combo text into both the label and the second
            // unit text box.
            lb_单位_当前商品.Text = txt_单位2_当前商品.Text = cb_单位.Text;
        }

        /// <summary>
        /// 刷新上级商品品名列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refresh_上级品名列表(string str_品名, int int_商品ID)//将下级商品的品名作为参数传递进来、将该商品的ID传递进来
        {
            Parameters.o_Goods[] oGoodsSortArr = null, oSortGoodsArr = null;

            //将commbo中已经选择的内容保存
            int nCurSel = Convert.ToInt32(cb_选择上级商品.SelectedValue);

            // The selected ID is read before rebinding because replacing DataSource changes the
            // combo's selection.
            oGoodsSortArr = (Parameters.o_Goods[])Parameters.biz_Goods.GetObjectsBy品名(str_品名, int_商品ID);

            //做个副本
            oSortGoodsArr = new Parameters.o_Goods[oGoodsSortArr.Length];
            oGoodsSortArr.CopyTo(oSortGoodsArr, 0);

            // DisplayMember and ValueMember name o_Goods properties, so SelectedValue later yields
            // 商品ID, which save_上级商品拆分比例 converts and looks up.
            cb_选择上级商品.DataSource = oSortGoodsArr;
            cb_选择上级商品.DisplayMember = "商品全称";
            cb_选择上级商品.ValueMember = "商品ID";

            //将原有的选择内容给重新恢复选择
            if (nCurSel > 0)
            {
                // A previous positive ID is selected again. With none, the last item is chosen,
                // and an empty list gives index -1, which means no selection.
                cb_选择上级商品.SelectedValue = nCurSel;
            }
            else
            {
                cb_选择上级商品.SelectedIndex = cb_选择上级商品.Items.Count - 1;
            }
        }

        /// <summary>
        /// 刷新下级商品品名列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refresh_下级品名列表(string str_品名, int int_商品ID)
        {
            Parameters.o_Goods[] oGoodsSortArr = null, oSortGoodsArr = null;

            //将commbo中已经选择的内容保存
            int nCurSel = Convert.ToInt32(cb_选择下级商品.SelectedValue);

            // Same rebinding as the upper list, applied to the lower combo that save_下级商品拆分比例
            // reads.
            oGoodsSortArr = (Parameters.o_Goods[])Parameters.biz_Goods.GetObjectsBy品名(str_品名, int_商品ID);

            //做个副本
            oSortGoodsArr = new Parameters.o_Goods[oGoodsSortArr.Length];
            oGoodsSortArr.CopyTo(oSortGoodsArr, 0);

            cb_选择下级商品.DataSource = oSortGoodsArr;
            cb_选择下级商品.DisplayMember = "商品全称";
            cb_选择下级商品.ValueMember = "商品ID";

            //将原有的选择内容给重新恢复选择
            if (nCurSel > 0)
            {
                // A previous positive ID is selected again; otherwise the last item is chosen, or
                // nothing if the list is empty.
                cb_选择下级商品.SelectedValue = nCurSel;
            }
            else
            {
                cb_选择下级商品.SelectedIndex = cb_选择下级商品.Items.Count - 1;
            }
        }

        /// <summary>
        /// Resets the int_递归循环次数 field to zero before each top-level call, then returns whatever
        /// the recursive update returns for this ID and name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Update_上级商品品名(int int_当前商品ID, string str_当前商品品名)//单位1
        {
            int_递归循环次数 = 0;
            return Do_递归更新_上级商品品名(int_当前商品ID, str_当前商品品名);
        }
        #endregion
    }
}
