/*
 * Sets up a goods-selection dialog when it loads, and builds SQL filter text from its search
 * controls. The load routine reads the operator's price and cost rights into fields. It then shows
 * or hides cost, profit and virtual-stock columns and several menu items based on those rights,
 * global settings and whether _rule is set. It also picks the category-tree or code entry mode,
 * and refreshes the goods list only when _rule is set. _Do_恢复窗口参数初始值 resets the fields the load
 * routine reads, including _IniCode and _rule. get_商品属性条件 turns the radio-button mode, the
 * selected tree node and the code text into " and ..." clauses, passing user values through
 * SqlEscape.
 */
using System;
using Parameters;
using Frame;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters.EnumType;
using grproLib;
using System.Drawing;


namespace Common
{
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {

        #region 窗口设置
        /// <summary>
        /// 每一个窗口都得设置
        /// </summary>
        void Load_窗口控件状态设置()
        {
            // Each grid's font comes from CommonFunction.GetSaveLoadFontSize, keyed by the
            // database name and the grid, with the form's own font passed in.
            dgv_Goods.Font = CommonFunction.GetSaveLoadFontSize(DGVContant.Instance.Name_DB, dgv_Goods, this.Font);
            dgv_NowLib.Font = CommonFunction.GetSaveLoadFontSize(DGVContant.Instance.Name_DB, dgv_NowLib, this.Font);

            // The three rights are cached in fields; in this method only 进价利润查看权 is read again,
            // for the cost columns and lb_提示.
            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("财务售价成本权限v2.2.1", "进价利润查看权");
            _IsHave_低于进价销售权 = biz_Right.os_NowOperatorRights.HaveRight("财务售价成本权限v2.2.1", "低于进价销售权");
            _IsHave_修改销售价权 = biz_Right.os_NowOperatorRights.HaveRight("财务售价成本权限v2.2.1", "修改销售价权");
            if (!Frame.global_Set.is_显示虚拟库存)
            {
                dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.虚拟库存.ToString(), false);
            }
            // The quantity-view menu item follows the same global virtual-stock switch as the
            // column.
            MenuItem_查看数量.Visible = Frame.global_Set.is_显示虚拟库存;

            // The goods grid's virtual-stock column is toggled only when Tree_Goods.db_grTop is
            // not null.
            if (Tree_Goods.db_grTop!=null)
            {
                dgv_Goods.SetDgvColumeVisible(Field_DgvGoods.虚拟库存.ToString(),Frame.global_Set.is_显示虚拟库存);
            }
            if (!Frame.global_Set.is_显示虚拟库存)
            {
                dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.虚拟库存.ToString(), false);
            }

            // Without _rule, all four cost columns are hidden. With _rule and 库存成本查看权, 进价, 库存金额
            // and 成本金额 follow 进价利润查看权 while 利润 stays hidden. With _rule but without that right,
            // all four are hidden.
            if (_rule!=null)
            {
                if (!biz_Right.os_NowOperatorRights.HaveRight("财务售价成本权限v2.2.1", "库存成本查看权"))
                {
                    dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.进价.ToString(), false);
                    dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.库存金额.ToString(), false);
                    dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.成本金额.ToString(), false);
                    dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.利润.ToString(), false);
                }
                else
                {
                    dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.进价.ToString(), _IsHave_进价利润查看权);
                    dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.库存金额.ToString(), _IsHave_进价利润查看权);
                    dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.成本金额.ToString(), _IsHave_进价利润查看权);
                    dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.利润.ToString(), false);
                }
            }
            else
            {
                dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.进价.ToString(), false);
                dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.库存金额.ToString(), false);
                dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.成本金额.ToString(), false);
                dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.利润.ToString(), false);
            }


            //将编码赋值
            if (_IniCode != "")
            {
                txt_编码.Text = _IniCode;
            }


            // The batch-add checkbox starts hidden and is shown and pre-checked only when _rule is
            // set and the operator has 类型批量选择权; the split and merge items are settled later by the
            // version switch.
            chk_批量添加商品.Visible = false;
            MenuItem_拆分商品.Visible = MenuItem_合并商品.Visible = false;
            if (_rule!=null) 
            {
                if (biz_Right.os_NowOperatorRights.HaveRight("公共设置权限", "类型批量选择权"))
                {
                    chk_批量添加商品.Visible = true;
                    chk_批量添加商品.Checked = true;
                    MenuItem_拆分商品.Visible = MenuItem_合并商品.Visible = false;
                }
            }

            // If either grid is null, the method returns before the entry mode, menu visibility
            // and list refresh steps.
            if ((dgv_NowLib == null) || (dgv_Goods == null))
            {
                return;
            }

            if (_rule == null)
            {
                dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.进价.ToString(), false);
                dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.库存金额.ToString(), false);
                dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.成本金额.ToString(), false);
                dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.利润.ToString(), false);
            }
            else
            {
                if (biz_Right.os_NowOperatorRights.HaveRight("财务售价成本权限v2.2.1", "库存成本查看权"))
                {
                    dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.进价.ToString(), _IsHave_进价利润查看权);
                    dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.库存金额.ToString(), _IsHave_进价利润查看权);
                    dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.成本金额.ToString(), _IsHave_进价利润查看权);
                    dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.利润.ToString(), false);
                }
                else
                {
                    dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.进价.ToString(), false);
                    dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.库存金额.ToString(), false);
                    dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.成本金额.ToString(), false);
                    dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.利润.ToString(), false);
                } 
            }
            // The hint label is shown only to operators allowed to see purchase price and profit.
            lb_提示.Visible = _IsHave_进价利润查看权;

            //按照商品选择模式，决定打开界面的输入顺序
            if (Frame.global_Set.type_商品选择模式 == Type_商品选择方式.按编码.ToString())
            {
                set_分类树或编码查询(Type_商品选择方式.按编码);
            }
            else
            {
                if (Tree_Goods == null)
                {
                    set_分类树或编码查询(Type_商品选择方式.按编码);
                }
                else
                {
                    set_分类树或编码查询(Type_商品选择方式.按商品树);
                }
            }

            // The picture menu item is hidden for one value of en_软件版本 and shown for all others.
            MenuItem_显示商品图片.Visible = (Frame.global_Set.en_版本名称 != en_软件版本.IGProSoft);
            if (Frame.global_Set.is_显示虚拟库存)
            {
                // When virtual stock is shown at all, the stock grid's column is hidden if the
                // display method is "最后看到仓库" and shown for any other value.
                if (Frame.global_Set.type_显示虚拟库存方式 == "最后看到仓库")
                {
                    dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.虚拟库存.ToString(), false);
                }
                else
                {
                    dgv_NowLib.SetDgvColumeVisible(Field_DgvNowLib.虚拟库存.ToString(), true);
                }
            }

            // This switch has the last word on split and merge: they are visible only in 商贸版 with
            // 创建商品档案权, and hidden in every other case.
            switch (Frame.global_Set.en_版本名称)
            {
                case en_软件版本.商贸版:
                    if (biz_Right.os_NowOperatorRights.HaveRight("公共设置权限", "创建商品档案权"))
                    {
                        MenuItem_拆分商品.Visible = MenuItem_合并商品.Visible = true;
                    }
                    else
                    {
                        MenuItem_拆分商品.Visible = MenuItem_合并商品.Visible = false;
                    }
                    break;
                default:
                    MenuItem_拆分商品.Visible = MenuItem_合并商品.Visible = false;
                    break;
            }

            // The goods list is loaded only when _rule is set.
            if (_rule != null)
            {
                Refresh_商品资料列表();
            }

            if (_IniCode != "")
            {
                // The code is prefixed to the existing button text; for example, code "A01" and
                // text "采购查询" give "A01采购查询".
                dgvToolButton_采购查询.ButtonText = _IniCode + dgvToolButton_采购查询.ButtonText;
            }
        }
        #endregion

        /// <summary>
        /// Puts the dialog's fields back to empty, null, zero or false, except _sNowControl, which
        /// gets a fixed control name. Control visibility is left as it is.
        /// </summary>
        public void _Do_恢复窗口参数初始值()
        {
            _IniCode = "";
            _strType = "";
            _oLib = null;
            _oGoods = null;
            _oNowLib = null;
            _sNowControl = "欧容编码";
            _IsHave_低于进价销售权 = false;
            _IsHave_修改销售价权 = false;
            _IsHave_进价利润查看权 = false;
            _Dgv_当前选中 = null;
            _商品ID = 0;
            _dgv_Main = null;
            _rule = null;
        }

        #region 属性
        /// <summary>
        /// Returns "" or one or more clauses, each starting with " and ", so the caller can append
        /// them to an existing WHERE. Tree mode, code mode and the remaining free-text mode each
        /// build their clauses differently.
        /// </summary>
        string get_商品属性条件()
        {
            string strWhere = "";

            // In tree mode, only the selected category's LIKE clause is added; with no node
            // selected the result is empty.
            if (rb_按分类树.Checked)
            {
                if (Tree_Goods.SelectedNode != null)
                    strWhere = strWhere + " and " + ((o_GoodsType)Tree_Goods.SelectedNode.Tag).GoodsTypeSQL_Like();
            }
            else
            {
                // In free-text mode, an empty box adds nothing.
                if (rb_按编码.Checked == false)
                {
                    if (txt_编码.Text != "")
                    {
                        if (txt_编码.Text.Contains(";"))
                        {
                            // With a semicolon, the first part from GoodsManger.SplitStr_OH is
                            // written as a column expression and the second as the value, matched
                            // by both LIKE '%value%' and equality.
                            string[] strs2 = GoodsManger.SplitStr_OH(txt_编码.Text).ToArray();


                            string[] sss = new string[8];
                            sss[0] = strWhere;
                            sss[1] = " and ( ";
                            sss[2] = SqlEscape(strs2[0]);
                            sss[3] = " like '%" + SqlEscape(strs2[1]) + "%' or ";
                            sss[4] = SqlEscape(strs2[0]);
                            sss[5] = "='";
                            sss[6] = SqlEscape(strs2[1]);
                            sss[7] = "')";

                            strWhere = GetString.StrJoin(sss);
                        }
                        else
                        {
                            // An ASCII comma is used as the separator if present, otherwise the
                            // full-width comma.
                            string Split = txt_编码.Text.Contains(",")
                                ? ","
                                : "，";
                            string[] strs = (string[])txt_编码.Text.Split(Split.ToCharArray());
                            // Exactly two parts build a column/value clause; for example, "颜色,红"
                            // gives " and (颜色 like '%红%' or 颜色='红')".
                            if (strs.Length == 2)
                            {
                                string[] sss = new string[8];
                                sss[0] = strWhere;
                                sss[1] = " and (";
                                sss[2] = SqlEscape(strs[0]);
                                sss[3] = " like '%" + SqlEscape(strs[1]) + "%' or ";
                                sss[4] = SqlEscape(strs[0]);
                                sss[5] = "='";
                                sss[6] = SqlEscape(strs[1]);
                                sss[7] = "')";
                                strWhere = GetString.StrJoin(sss);
                            }
                            else
                            {
                                // Any other part count matches the whole text exactly against 条码
                                // or 商品编码.
                                strWhere = strWhere + " and (条码='" + SqlEscape(txt_编码.Text) + "' or 商品编码='" + SqlEscape(txt_编码.Text) + "')";
                            }
                        }

                    }
                }
                else
                {
                    // In code mode, the selected category narrows the results first, then the
                    // trimmed text is added as a further condition.
                    if (Tree_Goods.SelectedNode != null)
                    {
                        o_GoodsType oo;

                        oo = (o_GoodsType)Tree_Goods.SelectedNode.Tag;

                        strWhere = strWhere + " and " + oo.GoodsTypeSQL_Like();
                    }
                    string str = txt_编码.Text.Trim();
                    // When IsValidRegex accepts the text, the RemoveRegex result replaces the raw
                    // text in all three places. For example, plain "A1" gives " and (商品编码 = 'A1'
                    // or 商品编码 like 'A1%' or 五笔 like 'A1%')".
                    if (IsValidRegex(str))
                    {
                        string[] sss = new string[9];
                        sss[0] = strWhere;
                        sss[1] = " and (商品编码 = '";
                        sss[2] = SqlEscape(RemoveRegex(str));
                        sss[3] = "' or 商品编码 like '";
                        sss[4] = SqlEscape(RemoveRegex(str));
                        sss[5] = "%'";
                        sss[6] = " or 五笔 like '";
                        sss[7] = SqlEscape(RemoveRegex(str));
                        sss[8] = "%')";
                        strWhere = string.Concat(sss);
                    }
                    else
                    {
                        string[] sss = new string[9];
                        sss[0] = strWhere;
                        sss[1] = " and (商品编码 = '";
                        sss[2] = SqlEscape(str);
                        sss[3] = "' or 商品编码 like '";
                        sss[4] = SqlEscape(str);
                        sss[5] = "%'";
                        sss[6] = " or 五笔 like '";
                        sss[7] = SqlEscape(str);
                        sss[8] = "%')";
                        strWhere = string.Concat(sss);
                    }
                }
            }


            return strWhere;
        }

        /// <summary>
        /// Doubles each single quote so a value stays inside its SQL string literal; for example,
        /// ab'c becomes ab''c. Null is returned unchanged.
        /// </summary>
        static string SqlEscape(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        #endregion
    }
}
