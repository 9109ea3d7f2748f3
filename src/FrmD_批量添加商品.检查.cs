/*
 * Backs a batch goods-adding dialog. It fills grid rows with goods data, checks a typed sale price
 * against the user's pricing permissions, keeps quantity text signed to match the operation type,
 * moves focus on Enter, and removes grid rows whose goods ID is empty. Add_新行 writes cells whose
 * column names are a base name plus a suffix, and adds stock data for raw-material rows.
 * check_销售_检查价格 chains the zero-price check and the below-cost check in that order. Every quantity
 * TextChanged handler calls the same sign routine, and every KeyDown handler either focuses the
 * next enabled box or clicks OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Frame;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        /// <summary>
        /// Column names are a base name joined with str_原料或产品, so one method fills either the
        /// raw-material or the product columns of a row.
        /// </summary>
        private void Add_新行(DataGridViewRow row, o_Goods oGoods, string str_原料或产品, o_NowLib oNowLib, decimal deci_原料数量)
        {
            row.Cells[这一行_商品编号 + str_原料或产品].Value = oGoods.商品ID;
            row.Cells[这一行_商品编码 + str_原料或产品].Value = oGoods.商品编码;
            row.Cells[这一行_品名 + str_原料或产品].Value = oGoods.品名;
            row.Cells[这一行_规格 + str_原料或产品].Value = oGoods.规格;

            // Stock, barcode and quantity are set only when the suffix equals the name of
            // en_BOM类型.原料, and these cells use column names without the suffix.
            if (str_原料或产品 == en_BOM类型.原料.ToString())
            {
                int int_期初 = 0;
                string str = "";
                if (oNowLib != null)
                {
                    // The decimal stock is cast to int, which drops any fraction, so 12.7 is
                    // written as 12.
                    int_期初 = (int)oNowLib.DEC_STOCKNUMBER;
                    // The barcode comes from the library record found by the current stock
                    // record's t_库房ID. If that lookup returns null, the barcode stays empty while
                    // the stock still comes from oNowLib.
                    o_Lib _o = (o_Lib)biz_Lib.Query_oByID(oNowLib.t_库房ID.ToString());
                    if (_o != null)
                    {
                        str = _o.str条码;
                    }
                }
                else
                {
                    // With no current stock record, the default-warehouse stock list is used
                    // instead, and the first entry supplies both the stock and the barcode.
                    os_Lib _oLibs = (os_Lib)uf_Lib_获取库存列表_通过类型and批次and商品默认仓库();
                    if (_oLibs != null)
                    {
                        o_Lib _o = _oLibs.objs[0];
                        int_期初 = _o.int_库存;
                        str = _o.str条码;
                    }
                }
                // If neither source gives data, an opening stock of 0 and an empty barcode are
                // written.
                row.Cells[这一行_库存数量_期初].Value = int_期初;
                row.Cells[这一行_商品条码].Value = str;
                row.Cells[这一行_原料数量].Value = deci_原料数量;
            }

            row.Cells[这一行_单位 + str_原料或产品].Value = oGoods.单位;
            row.Cells[这一行_备注 + str_原料或产品].Value = "";
        }

        /// <summary>
        /// Checks run only for a non-gift sale, and such a sale needs a selected goods item.
        /// </summary>
        private bool check_销售_检查价格()
        {
            //是否销售
            if (_strType != en_操作类型.销售出库)
            {
                return true;
            }

            // 是否赠品销售
            if (rb_赠品销售.Checked)
            {
                return true;
            }

            if (_oGoods == null)
            {
                MessageBox.Show(str_msg_有权无商品1xx3, str_msg_提示, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The sale price is parsed from the outbound unit-price box. Without a current stock
            // record the cost stays 0, so the below-cost check then only triggers for negative
            // prices.
            decimal VipPrice_Old = DataType.strToDecimal(txt_单价_出库.Text);
            decimal Price_进价 = 0;
            if (_oNowLib != null)
            {
                Price_进价 = _oNowLib.t_进价;
            }

            // The zero-price check runs first, so a zero price is rejected before it can reach the
            // below-cost Yes/No prompt.
            if (!check_修改销售价权(Price_进价: Price_进价, Price_销售价: VipPrice_Old))
            {
                return false;
            }
            if (!check_低于进价销售权(Price_进价: Price_进价, Price_销售价: VipPrice_Old))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 必须修改时，先询问有无权限
        /// </summary>
        /// <param name="Price_进价"></param>
        /// <param name="Price_销售价"></param>
        /// <returns></returns>
        private bool check_修改销售价权(decimal Price_进价, decimal Price_销售价)
        {
            // The operation type is checked again here so this method gives the same answer when
            // called on its own.
            if (_strType != en_操作类型.销售出库)
            {
                return true;
            }

            // A zero price always fails. Without permission only a message is shown; with
            // permission the price box is also focused and its text selected so a price can be
            // typed.
            if (Price_销售价 == 0)
            {
                if (_IsHave_修改销售价权 == false)
                {
                    MessageBox.Show(str_msg_无权无商品xx24);
                    return false;
                }

                MessageBox.Show(str_msg_有权无商品1xx2);
                txt_单价_出库.Focus();
                txt_单价_出库.SelectAll(); //选中全文
                return false;
            }

            return true;
        }

        /// <summary>
        /// 不允许低于进价
        /// </summary>
        /// <param name="Price_进价"></param>
        /// <param name="Price_销售价"></param>
        /// <returns></returns>
        private bool check_低于进价销售权(decimal Price_进价, decimal Price_销售价)
        {
            if (_strType != en_操作类型.销售出库)
            {
                return true;
            }

            // Without permission, any price below cost is rejected outright. With permission the
            // user must confirm, and the prompt defaults to No.
            if (_IsHave_低于进价销售权 == false && Price_销售价 < Price_进价)
            {
                MessageBox.Show(str_msg_无权无商品xx20);
                return false;
            }
            if (Price_销售价 < Price_进价)
            {
                // The dialog result is compared as an int to DialogResult.No. Only No rejects; Yes
                // lets the price stand.
                int int_Msg = (int)MessageBox.Show(str_msg_有权无商品xx22, "", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);

                if (int_Msg == (int)System.Windows.Forms.DialogResult.No)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 批量添加商品-数量的正负值设置
        /// </summary>
        private void change_批量添加商品_数量正负值设置()
        {
            // For purchase return, sales return and loss, a positive quantity gets a leading minus
            // and the caret moves to the end, and those cases return early. For example, typing 5
            // during a purchase return leaves "-5". The other types only read the value.
            decimal deci_批量添加数量设置 = 0;
            switch (_strType)
            {
                case en_操作类型.采购入库:
                    deci_批量添加数量设置 = DataType.strToDecimal(txt_数量_入库.Text);
                    break;
                case en_操作类型.采购退货:
                    deci_批量添加数量设置 = DataType.strToDecimal(txt_数量_入库.Text);
                    if (deci_批量添加数量设置 > 0)
                    {
                        // Setting Text raises TextChanged again and re-enters this method. The
                        // nested call changes nothing once the text no longer parses as positive.
                        txt_数量_入库.Text = "-" + deci_批量添加数量设置.ToString();
                        txt_数量_入库.SelectionStart = txt_数量_入库.Text.Length;
                    }
                    return;
                case en_操作类型.销售出库:
                    deci_批量添加数量设置 = DataType.strToDecimal(txt_数量_出库.Text);
                    break;
                case en_操作类型.销售退货:
                    deci_批量添加数量设置 = DataType.strToDecimal(txt_数量_出库.Text);
                    if (deci_批量添加数量设置 > 0)
                    {
                        txt_数量_出库.Text = "-" + deci_批量添加数量设置.ToString();
                        txt_数量_出库.SelectionStart = txt_数量_出库.Text.Length;
                    }
                    return;
                case en_操作类型.调库:
                    deci_批量添加数量设置 = DataType.strToDecimal(txt_数量_调库.Text);
                    break;
                case en_操作类型.报损:
                    deci_批量添加数量设置 = DataType.strToDecimal(txt_数量_入库.Text);
                    if (deci_批量添加数量设置 > 0)
                    {
                        txt_数量_入库.Text = "-" + deci_批量添加数量设置.ToString();
                        txt_数量_入库.SelectionStart = txt_数量_入库.Text.Length;
                    }
                    return;
                case en_操作类型.报溢:
                    deci_批量添加数量设置 = DataType.strToDecimal(txt_数量_入库.Text);
                    break;
            }

            // Only types that allow positive quantities reach this point. A lone minus in any of
            // the three quantity boxes clears all three.
            if (txt_数量_入库.Text == "-" || txt_数量_出库.Text == "-" || txt_数量_调库.Text == "-")
            {
                txt_数量_入库.Text = txt_数量_出库.Text = txt_数量_调库.Text = "";
            }
        }

        #region 数量 变化时 调整控件状态
        /// <summary>
        /// All three boxes share one routine, which reads whichever box the current operation type
        /// uses, not necessarily the box that changed.
        /// </summary>
        private void txt_数量_入库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }
        private void txt_数量_出库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }
        private void txt_数量_调库_TextChanged(object sender, EventArgs e)
        {

            change_批量添加商品_数量正负值设置();
        }
        #endregion


        #region 回车切换控件
        private void txt_数量_入库_KeyDown(object sender, KeyEventArgs e)
        {
            //保存
            if (e.KeyCode == Keys.Return)
            {
                // Focus returns false when a control cannot take focus. The next candidate is then
                // tried, and if no box takes focus the dialog is confirmed.
                if (txt_批号_入库.Enabled || txt_进价_入库.Enabled)
                {
                    if (txt_批号_入库.Focus())
                    {
                        return;
                    }
                    if (txt_进价_入库.Focus())
                    {
                        return;
                    }
                }
                btn_Ok.PerformClick();
            }

        }
        private void txt_批号_入库_KeyDown(object sender, KeyEventArgs e)
        {
            //保存
            if (e.KeyCode == Keys.Return)
            {
                if (txt_进价_入库.Enabled)
                {
                    if (txt_进价_入库.Focus())
                    {
                        return;
                    }
                }
                btn_Ok.PerformClick();
            }
        }
        /// <summary>
        /// This is the last field of its group, so Enter confirms the dialog directly.
        /// </summary>
        private void txt_进价_入库_KeyDown(object sender, KeyEventArgs e)
        {
            //保存
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }

        private void txt_数量_出库_KeyDown(object sender, KeyEventArgs e)
        {
            //保存
            if (e.KeyCode == Keys.Return)
            {
                if (txt_单价_出库.Enabled)
                {
                    if (txt_单价_出库.Focus())
                    {
                        return;
                    }
                }
                btn_Ok.PerformClick();
            }
        }

        private void txt_单价_出库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }
        private void txt_数量_调库_KeyDown(object sender, KeyEventArgs e)
        {
            //保存
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }
        private void txt_数量_订单_KeyDown(object sender, KeyEventArgs e)
        {
            //保存
            if (e.KeyCode == Keys.Return)
            {
                if (txt_价格_订单.Enabled)
                {
                    if (txt_价格_订单.Focus())
                    {
                        return;
                    }
                }
                btn_Ok.PerformClick();
            }
        }
        private void txt_价格_订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }
        #endregion

        /// <summary>
        /// 清楚空行
        /// </summary>
        /// <param name="dgv_Main"></param>
        private void Clear_空行(ref DataGridView dgv_Main)
        {
            // Rows are removed only when _IS清空商品ID为空 is set.
            if (!_IS清空商品ID为空)
            {
                return;
            }

            // The loop walks from the last row to the first, so removing a row does not shift the
            // indices of rows not yet visited.
            int int_cln = dgv_Main.Rows.Count - 1;
            #region 1 商品ID 是空就 删除
            while (int_cln >= 0)
            {
                DataGridViewRow row = dgv_Main.Rows[int_cln];
                // The grid's new-row placeholder is skipped.
                if (!row.IsNewRow)
                {
                    string str_cborID = "商品ID";
                    // Template operations check the 这一行_模板ID column instead of the literal "商品ID"
                    // column.
                    if (_strType == en_操作类型.加工模板)
                    {
                        str_cborID = 这一行_模板ID;
                    }
                    // Convert.ToInt32 turns a null cell into 0, so rows with an empty ID, or any
                    // ID below 1, are removed.
                    if (Convert.ToInt32(row.Cells[str_cborID].Value) < 1)
                    {
                        dgv_Main.Rows.Remove(row);
                    }
                }
                int_cln--;
            }
            #endregion
        }
    }
}
