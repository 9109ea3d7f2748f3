/*
 * Manages the multi-unit (上级/下级) part of the goods dialog. Init_多单位分页显示 looks up the ratio records
 * where the goods is the lower unit or the upper unit. It fills the upper and lower panels from
 * them, locks their unit, spec and price fields, and keeps the records in _oGoodsBili_上级 and
 * _oGoodsBili_下级. check_多单位_保存条件 checks each ticked side's ratio and chosen goods against the
 * existing ratio records. save_多单位设置 uses the two stored records to refuse unticking an existing
 * link, then saves each ticked side's ratio.
 */
using System;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        /// <summary>
        /// Only the Modify, 非配送 and 配送 modes fill the multi-unit tab; any other mode leaves it as
        /// it is. Each side is filled only when a ratio record is found for it, and nothing here
        /// unticks a box, so a goods with no links keeps both boxes as they were.
        /// </summary>
        void Init_多单位分页显示(o_Goods oGoods)
        {
            if (_strOperatorType != Constant.operatorType_Modify
                && _strOperatorType != Constant.cst_strOperatorType_非配送
                && _strOperatorType != Constant.cst_strOperatorType_配送)
            {
                return;
            }

            // _is_正在初始化多单位显示 is set before the page refresh and every control change below, and is
            // cleared at the end of the method.
            _is_正在初始化多单位显示 = true;
            refresh_多单位分页_商品信息显示();

            // The page refresh runs even when there is no goods; only the record lookups below
            // need oGoods.
            if (oGoods == null) return;

            #region        //上级商品的信息，比如 规格、单位、售价、换算比例。

            // Looks for a ratio record in which the current goods is the smaller unit; that
            // record's 上级商品ID is the upper (larger) goods.
            _oGoodsBili_上级 = biz_GoodsBili.Query_oByCond("下级商品ID=" + _oGoods.商品ID);
            if (_oGoodsBili_上级 != null)
            {
                chk_设置上级商品.Checked = true;//显示上级商品设置。
                refresh_上级品名列表(oGoods.品名, oGoods.商品ID);
                // The name list is rebuilt before SelectedValue is set, so the upper goods is
                // selected from the refreshed items.
                cb_选择上级商品.SelectedValue = _oGoodsBili_上级.上级商品ID;

                //根据上级商品选中值查询商品的名称、规格、单位、
                int int_上级商品ID = _oGoodsBili_上级.上级商品ID;
                o_Goods goods_上级 = biz_Goods.Query_oByID(int_上级商品ID.ToString());
                if (goods_上级 != null)
                {
                    //显示 上级商品的单位、规格、售价名称

                    lb_规格_上级商品.Text = goods_上级.规格.ToString();
                    lb_单位_上级商品.Text = goods_上级.单位;
                    lb_售价_上级商品.Text = goods_上级.零售价.ToString("0.00");

                    //显示 换算比例
                    ///eg:大包/小包：商品1（上级）=换算比例（商品1）个商品2（下级,小包）
                    lb_换算说明_上级商品.Text = "商品1（上级）=换算比例（商品1）个商品2（下级," + goods_上级.单位 + "）";

                    // The ratio is shown with two decimals; for example, a stored 12 appears as
                    // "12.00".
                    txt_换算比例_上级商品.Text = _oGoodsBili_上级.拆分比例.ToString("0.00");
                    cb_单位_上级商品.Text = goods_上级.单位;
                }

                ///目的是为了只读状态。
                (cb_单位_上级商品 as Control).Enabled = false;
                txt_规格_上级商品.Enabled = false;
                (txt_售价_上级商品 as Control).Enabled = false;
                btn_编辑单位_上级商品.Enabled = false;
            }

            #endregion


            #region    //下级商品信息显示

            // Looks for a ratio record in which the current goods is the larger unit; that
            // record's 下级商品ID is the lower (smaller) goods.
            _oGoodsBili_下级 = biz_GoodsBili.Query_oByCond("上级商品ID=" + oGoods.商品ID.ToString());

            // The two blocks run independently, so a goods that is the lower unit in one record
            // and the upper unit in another shows both panels filled and locked.
            if (_oGoodsBili_下级 != null)
            {
                chk_设置下级商品.Checked = true;//显示下级商品设置。
                refresh_下级品名列表(oGoods.品名, oGoods.商品ID);
                cb_选择下级商品.SelectedValue = _oGoodsBili_下级.下级商品ID;

                int int_下级商品id = _oGoodsBili_下级.下级商品ID;

                o_Goods goods_下级 = biz_Goods.Query_oByID(int_下级商品id.ToString());

                if (goods_下级 != null)
                {
                    //显示 下级商品的单位、规格、售价名称

                    lb_规格_下级商品.Text = goods_下级.规格.ToString();
                    lb_单位_下级商品.Text = goods_下级.单位;
                    lb_售价_下级商品.Text = goods_下级.零售价.ToString("0.00");

                    //显示 换算比例
                    ///eg:大包/小包：商品1（上级）=换算比例（商品1）个商品2（下级,小包）

                    lb_换算说明_下级商品.Text = "商品1（上级）=换算比例（商品1）个商品2（下级," + goods_下级.单位 + "）";

                    txt_换算比例_下级商品.Text = _oGoodsBili_下级.拆分比例.ToString("0.00");
                    cb_单位_下级商品.Text = goods_下级.单位;
                }

                (cb_单位_下级商品 as Control).Enabled = false;
                txt_规格_下级商品.Enabled = false;
                (txt_售价_下级商品 as Control).Enabled = false;
                btn_编辑单位_下级商品.Enabled = false;
            }
            #endregion

            _is_正在初始化多单位显示 = false;
        }


        //判断多单位设置是否填写的齐全
        bool check_多单位_保存条件()
        {
            //两个商品Code不能相同
            int code_上级商品 = 0;
            // Both codes start at 0 and are read again inside each ticked block. With neither box
            // ticked, the method goes straight to the name and spec duplicate check.
            int code_下级商品 = 0;

                #region   检查条件

            //如果设置了上级商品，那么比例设置必须大于0
            if (chk_设置上级商品.Checked == true)
            {
                // The blank check runs first; Value reads text that is not a number as 0, so it is
                // refused like any ratio that is not above 0.
                if (txt_换算比例_上级商品.Text.Trim() == "" || txt_换算比例_上级商品.Value <= 0)
                {
                    MessageBox.Show("商品比例必须大于0。\r\n相对小的商品比例一定是1，相对大的商品比例一定要大于0");
                    txt_换算比例_上级商品.Focus();
                    return false;
                }

                // Convert.ToInt32 turns a null SelectedValue into 0, so 0 means no goods chosen and
                // the later "> 0" checks skip it.
                code_上级商品 = Convert.ToInt32(cb_选择上级商品.SelectedValue);
                code_下级商品 = Convert.ToInt32(cb_选择下级商品.SelectedValue);

                //检查上级商品不能和下级商品相同
                if (chk_设置上级商品.Checked == chk_设置下级商品.Checked && code_上级商品 > 0 && code_上级商品 == code_下级商品)
                {
                    MessageBox.Show("上级商品不能成为与下级商品相同的商品。");
                    return false;
                }

                if (code_上级商品 > 0)
                {
                    // Finds every record in which the chosen upper goods is already an upper unit.
                    // In Modify or 零售出库 mode, any such record refuses it. In other modes it passes
                    // only if every such record has the current goods as its lower unit, which
                    // means the link already exists.
                    os_GoodsBili os_上级商品 = biz_GoodsBili.Query_osByCond("上级商品ID=" + code_上级商品.ToString());
                    if (os_上级商品 != null)
                    {
                        if (_strOperatorType == Constant.operatorType_Modify || _strOperatorType == Constant.cst_strOperatorType_零售出库)
                        {
                            MessageBox.Show("当前商品不能作为 冲转的 上级 商品。");
                            tabControl1.SelectedTab = tabItem_设置多单位;
                            cb_选择上级商品.Focus();
                            return false;
                        }

                        foreach (o_GoodsBili bili in os_上级商品.objs)
                        {
                            if (bili.下级商品ID != _oGoods.商品ID)
                            {
                                MessageBox.Show("当前商品不能作为 冲转的 上级 商品。");
                                tabControl1.SelectedTab = tabItem_设置多单位;
                                cb_选择上级商品.Focus();
                                return false;
                            }
                        }
                    }
                }
            }

            //如果设置了下级商品，那么比例设置必须大于0
            if (chk_设置下级商品.Checked == true)
            {
                if (txt_换算比例_下级商品.Text.Trim() == "" || txt_换算比例_下级商品.Value <= 0)
                {
                    MessageBox.Show("商品比例必须大于0。\r\n相对小的商品比例一定是1，相对大的商品比例一定要大于0");
                    txt_换算比例_下级商品.Focus();
                    return false;
                }

                code_上级商品 = Convert.ToInt32(cb_选择上级商品.SelectedValue);
                code_下级商品 = Convert.ToInt32(cb_选择下级商品.SelectedValue);

                //检查上级商品不能和下级商品相同
                if (chk_设置上级商品.Checked == chk_设置下级商品.Checked && code_上级商品 > 0 && code_上级商品 == code_下级商品)
                {
                    MessageBox.Show("上级商品不能成为与下级商品相同的商品。");
                    return false;
                }

                // Same rule mirrored. The chosen lower goods may already be a lower unit only of
                // the current goods, and not at all in Modify or 零售出库 mode.
                if (code_下级商品 > 0)
                {
                    os_GoodsBili os_下级商品 = biz_GoodsBili.Query_osByCond("下级商品ID=" + code_下级商品.ToString());
                    if (os_下级商品 != null)
                    {
                        if (_strOperatorType == Constant.operatorType_Modify || _strOperatorType == Constant.cst_strOperatorType_零售出库)
                        {
                            MessageBox.Show("当前商品不能作为 冲转的 下级 商品。\r\n如果需要，可继续销售当前商品，\r\n到下次进行进货出货设置后，\r\n使用下级商品冲转。");
                            tabControl1.SelectedTab = tabItem_设置多单位;
                            cb_选择下级商品.Focus();
                            return false;
                        }

                        foreach (o_GoodsBili bili in os_下级商品.objs)
                        {
                            if (bili.上级商品ID != _oGoods.商品ID)
                            {
                                MessageBox.Show("当前商品不能作为 冲转的 下级 商品。\r\n如果需要，可继续销售当前商品，\r\n到下次进行进货出货设置后，\r\n使用下级商品冲转。");
                                tabControl1.SelectedTab = tabItem_设置多单位;
                                cb_选择下级商品.Focus();
                                return false;
                            }
                        }
                    }
                }
            }

            // Runs only after both ticked sides have passed, and is given the two tick states; a
            // false from it stops the check.
            if (isOk_单位规格_重名检查(chk_设置上级商品.Checked, chk_设置下级商品.Checked) == false)
            {
                return false;
            }
                #endregion

            return true;
        }

        /// <summary>
        /// First refuses unticking a side that has a stored link, then saves the upper ratio before
        /// the lower one. A false from either save returns false at once, so when the upper save
        /// fails the lower save is never tried.
        /// </summary>
        bool save_多单位设置(int int_商品ID, string str_品名)
        {
            
            #region   //检查上下级设置。
            // _oGoodsBili_上级 was found with the current goods as its lower unit, so comparing its
            // two IDs asks whether the upper goods is the goods itself. For example, upper 7 and
            // lower 15 (current) differ, so unticking is refused and the message shows ID 7. Only
            // a record that links a goods to itself lets this box be cleared.
            if (chk_设置上级商品.Checked == false && _oGoodsBili_上级 != null)
            {
                int i上级商品ID = _oGoodsBili_上级.上级商品ID;
                if (i上级商品ID.ToString() != _oGoodsBili_上级.下级商品ID.ToString())
                {
                    MessageBox.Show("设置无效！" + 
                        "当前商品不能设置为 自己的上级商品或下级商品。" +
                    "如果需要，可到对应的上级或下级商品中，进行多单位设置" +
                    "\r\n商品ID=" + 
                    _oGoodsBili_上级.上级商品ID.ToString());
                    return false;
                }
            }

            // Mirror of the check above. This record has the current goods as its upper unit, so
            // its lower ID is compared with the current goods. The message shows the record's
            // 上级商品ID, which is the current goods' own ID.
            if (chk_设置下级商品.Checked == false && _oGoodsBili_下级 != null)
            {
                int i下级商品ID = _oGoodsBili_下级.上级商品ID;
                if (i下级商品ID.ToString() != _oGoodsBili_下级.下级商品ID.ToString())
                {
                    MessageBox.Show("设置无效！" + 
                        "当前商品不能设置为 自己的上级商品或下级商品。" +
                    "如果需要，可到对应的上级或下级商品中，进行多单位设置" +
                    "\r\n商品ID=" + 
                    _oGoodsBili_下级.上级商品ID.ToString());
                    return false;
                }
            }
            #endregion


            #region    //保存上下级信息。

            //保存 上级与当前商品的 替换关系
            if (chk_设置上级商品.Checked)
            {
                // The upper side is saved first; if it fails, the lower side is left unsaved.
                if (save_上级商品拆分比例() == false)
                {
                    return false;
                }
            }

            if (chk_设置下级商品.Checked)
            {
                if (save_下级商品拆分比例() == false)
                {
                    return false;
                }
            }
            #endregion

            return true;
        }
    }
}
