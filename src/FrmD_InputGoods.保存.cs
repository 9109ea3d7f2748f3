/*
 * Saves the goods record edited in this dialog. Save_商品资料 first checks the form (a non-empty name,
 * barcode clashes, a duplicate name/spec/unit, and the discount range), asking the user to confirm
 * where a clash is allowed. It then copies every control into _oGoods, runs the stock and
 * merchant-code checks, and calls biz_Goods.Update or biz_Goods.Add depending on _strOperatorType.
 * Last comes SavePicture. The method returns true only when every step passes and SavePicture also
 * succeeds. It relies on state held by the dialog: _strOperatorType, _oGoods, _ID_商品,
 * _GoodsTypeNumber, _是否启用序列号管理 and default不计算库存.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 编辑商品资料的公用窗体
    /// </summary>
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Returns false at the first failed or cancelled check, usually after showing a message
        /// and focusing the field. The only path to true goes through a successful Update or Add
        /// and then SavePicture.
        /// </summary>
        private bool Save_商品资料()
        {
            if (txt_品名.Text.Trim() == "")
            {
                MessageBox.Show("商品名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_品名.Focus();
                return false;
            }

            // A clash here does not block the save. The user is asked once and can continue with
            // OK.
            if (txt_条码.Text.Trim() != "")//检查条码是否已经被其他商品使用
            {
                string strUsedBarcodes = "";
                // In multi-code mode the text is split on commas and each non-empty part is looked
                // up on its own. For example, "111,,222" checks "111" and "222", and if both match
                // the message shows "111,222" once the trailing comma is trimmed.
                if (global_Set.UseMultiCode == 1)
                {
                    strUsedBarcodes = "";
                    string[] arrBarcodes = txt_条码.Text.Trim().Split(',');
                    // When editing, the record itself is excluded so its own saved barcodes do not
                    // count as used.
                    string strExclude = _strOperatorType == "修改" ? " and 商品ID<>" + _oGoods.商品ID : "";
                    for (int intI = 0; intI < arrBarcodes.Length; intI++)
                    {
                        string strBarcode = arrBarcodes[intI];
                        if (strBarcode == "")
                        {
                            continue;
                        }
                        // This looks for other goods whose 国际条码 contains the part, using a LIKE
                        // pattern with the part between % signs. Single quotes are doubled to keep
                        // the SQL literal intact.
                        Parameters.o_Goods oUsed = Parameters.biz_Goods.GetGoods("国际条码 like '%" + strBarcode.Replace("'", "''") + "%'" + strExclude);
                        if (oUsed != null)
                        {
                            strUsedBarcodes = strUsedBarcodes + strBarcode + ",";
                        }
                    }
                    strUsedBarcodes = strUsedBarcodes.TrimEnd(',');
                }
                else
                {
                    strUsedBarcodes = "";
                    // In single-code mode the whole trimmed text must equal 国际条码 exactly.
                    string strWhere = "国际条码='" + txt_条码.Text.Trim().Replace("'", "''") + "'";
                    if (_strOperatorType == "修改")
                    {
                        strWhere = strWhere + " and 商品ID<>" + _oGoods.商品ID;
                    }
                    strWhere = strWhere + " order by 商品ID";
                    Parameters.o_Goods oUsed = Parameters.biz_Goods.GetGoods(strWhere);
                    if (oUsed != null)
                    {
                        strUsedBarcodes = txt_条码.Text.Trim();
                    }
                }

                if (strUsedBarcodes != "")
                {
                    // Only OK goes on. Cancel or closing the box returns the user to the barcode
                    // field.
                    if (MessageBox.Show("条码“" + strUsedBarcodes + "”已被使用，增加新的条码将使原来的条码不能继续使用，确认要增加新的条码吗？", "",
                       System.Windows.Forms.MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                    {
                        txt_条码.Focus();
                        return false;
                    }
                }
            }

            //检查是否已有名称、规格、单位都相同的商品
            string[] arrWhere = new string[7];
            arrWhere[0] = "商品名称='";
            arrWhere[1] = txt_品名.Text.Replace("'", "''");
            arrWhere[2] = "' and 规格='";
            arrWhere[3] = txt_规格.Text.Replace("'", "''");
            arrWhere[4] = "' and 计量单位='";
            arrWhere[5] = cb_单位.Text.Replace("'", "''");
            arrWhere[6] = "'";
            string strSameWhere = string.Concat(arrWhere);
            if (_strOperatorType == "修改")
            {
                strSameWhere = strSameWhere + " and 商品ID<>" + _oGoods.商品ID;
            }
            Parameters.o_Goods oSame = Parameters.biz_Goods.GetGoods(strSameWhere);
            if (oSame != null)
            {
                if (MessageBox.Show("已存在名称、规格和单位都相同的商品，确认要继续保存吗？", "提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                {
                    return false;
                }
            }

            // The discount is range-checked only when 折扣方式 is "1" and the box is not empty. Both
            // ends are allowed, so 0.85 passes and 1.2 is rejected.
            if (global_Set.str_折扣方式 == "1" && txt_商品折扣.Text.Length != 0)
            {
                decimal decDiscount;
                if (!decimal.TryParse(txt_商品折扣.Text, out decDiscount))
                {
                    MessageBox.Show("输入“商品折扣”出错！");
                    return false;
                }
                if (decDiscount < 0 || decDiscount > 1)
                {
                    MessageBox.Show("商品折扣必须在0到1之间！");
                    return false;
                }
            }

            // Before each conversion the field's label is stored, so the catch below can tell the
            // user which input failed.
            string strErrInfo = "";
            // A new item gets a new record object; an edited one keeps its own, so the columns this
            // dialog does not show (商品编码, 最近进价 ...) are stored unchanged.
            _oGoods = _strOperatorType == "修改" ? _oGoods : new Parameters.o_Goods();
            try
            {
                if (_strOperatorType == "修改")
                {
                    strErrInfo = "输入“商品ID”";
                    // An empty _ID_商品 turns into int.MinValue rather than throwing.
                    _oGoods.商品ID = System.Convert.ToInt32(_ID_商品 != "" ? _ID_商品 : int.MinValue.ToString());
                }

                // Serial-number tracking can only be switched on or off while GetStock reports
                // zero stock for this 商品ID.
                if (_是否启用序列号管理 != chk_启用序列号.Checked)
                {
                    decimal decStock = new Parameters.db_NowLib().GetStock(_oGoods.商品ID.ToString());
                    if (decStock != 0)
                    {
                        MessageBox.Show("该商品还有库存，不能更改序列号管理设置！");
                        return false;
                    }
                }

                strErrInfo = "输入“种类”";
                _oGoods.分类编号 = _GoodsTypeNumber;
                // An empty pinyin code is filled from the name, upper-cased, and written back to
                // the text box so the user can see it.
                if (txt_拼音码.Text == "")
                {
                    string strPinYin = Cmn.GetChineseSpell(txt_品名.Text);
                    txt_拼音码.Text = strPinYin.ToUpper();
                }
                strErrInfo = "输入“拼音码”";
                _oGoods.拼音码 = txt_拼音码.Text;
                strErrInfo = "输入“条码”";
                _oGoods.条码 = txt_条码.Text;
                strErrInfo = "输入“品名”";
                _oGoods.品名 = txt_品名.Text;
                strErrInfo = "输入“规格”";
                _oGoods.规格 = txt_规格.Text;
                strErrInfo = "输入“单位”";
                _oGoods.单位 = cb_单位.Text;
                strErrInfo = "输入“副单位”";
                _oGoods.副单位 = cb_副单位.Text;
                strErrInfo = "输入“零售价”";
                // Convert.ToDecimal throws on empty or non-numeric text, so each numeric box must
                // hold a number or the whole save stops in the catch.
                _oGoods.零售价 = Convert.ToDecimal(txt_零售价.Text);
                strErrInfo = "输入“参考售价”";
                _oGoods.参考售价 = Convert.ToDecimal(txt_参考售价.Text);
                strErrInfo = "输入“特价”";
                _oGoods.特价 = Convert.ToDecimal(txt_特价.Text);
                strErrInfo = "输入“默认进价”";
                _oGoods.默认进价 = Convert.ToDecimal(txt_默认进价.Text);
                strErrInfo = "输入“最低限价”";
                _oGoods.最低限价 = Convert.ToDecimal(txt_最低限价.Text);
                strErrInfo = "输入“普通限价”";
                _oGoods.普通限价 = Convert.ToDecimal(txt_普通限价.Text);
                strErrInfo = "输入“预警下限”";
                _oGoods.预警下限 = Convert.ToDecimal(txt_预警下限.Text);
                strErrInfo = "输入“是否特价商品”";
                _oGoods.是否特价商品 = chk_是否特价商品.Checked ? 1 : 0;
                strErrInfo = "输入“品牌”";
                _oGoods.品牌 = cb_品牌.Text;
                strErrInfo = "输入“已停用”";
                _oGoods.已停用 = chk_已停用.Checked ? 1 : 0;
                strErrInfo = "输入“商品备注”";
                _oGoods.商品备注 = txt_商品备注.Text;
                strErrInfo = "输入“副单位比率”";
                _oGoods.副单位比率 = Convert.ToDecimal(txt_副单位比率.Text);
                strErrInfo = "输入“不计算库存”";
                _oGoods.不计算库存 = chk_不计算库存.Checked ? 1 : 0;
                strErrInfo = "输入“参考售价”";
                _oGoods.参考售价 = Convert.ToDecimal(txt_参考售价.Text);
                strErrInfo = "输入“商品折扣”";
                // This is converted even when the discount check above was skipped, so an empty
                // discount box fails here.
                _oGoods.商品折扣 = Convert.ToDecimal(txt_商品折扣.Text);
                strErrInfo = "输入“参考售价2”";
                _oGoods.参考售价2 = Convert.ToDecimal(txt_参考售价2.Text);
                strErrInfo = "输入“参考售价3”";
                _oGoods.参考售价3 = Convert.ToDecimal(txt_参考售价3.Text);
                _oGoods.积分金额 = Convert.ToDecimal(txt_积分金额.Text);
                strErrInfo = "输入“商家编码”";
                _oGoods.商家编码 = txt_商家编码.Text;
                strErrInfo = "输入“启用序列号”";
                _oGoods.是否启用序列号 = chk_启用序列号.Checked ? 1 : 0;
            }
            catch
            {
                MessageBox.Show(strErrInfo + "出错！");
                return false;
            }

            if (_strOperatorType == "修改")
            {
                // Changing the 不计算库存 flag on an existing item is refused if any stock, outbound or
                // inbound record exists for it. The checks run in that order and the first hit
                // decides the message.
                if (default不计算库存 != _oGoods.不计算库存)//更改了是否计算库存,检查是否已有库存和出入库记录
                {
                    Parameters.os_NowLib oNowLib = (Parameters.os_NowLib)Parameters.db_NowLib.GetDB("商品ID=" + _oGoods.商品ID.ToString());
                    if (oNowLib != null && oNowLib.objs != null && oNowLib.objs.Length > 0)
                    {
                        MessageBox.Show("该商品已有库存记录，不能更改是否计算库存！");
                        return false;
                    }

                    Parameters.os_Zhang_Out oZhangOut = (Parameters.os_Zhang_Out)Parameters.db_Zhang_Out.GetDB("商品ID=" + _oGoods.商品ID.ToString());
                    if (oZhangOut != null && oZhangOut.objs != null && oZhangOut.objs.Length > 0)
                    {
                        MessageBox.Show("该商品已有出库记录，不能更改是否计算库存！");
                        return false;
                    }

                    Parameters.os_Zhang_In oZhangIn = (Parameters.os_Zhang_In)Parameters.db_Zhang_In.GetDB("商品ID=" + _oGoods.商品ID.ToString());
                    if (oZhangIn != null && oZhangIn.objs != null && oZhangIn.objs.Length > 0)
                    {
                        MessageBox.Show("该商品已有入库记录，不能更改是否计算库存！");
                        return false;
                    }
                }

                // The merchant code must be unique among other goods. The item itself is excluded
                // by 商品ID.
                if (txt_商家编码.Text.Trim() != "")//检查商家编码是否已经被其他商品使用
                {
                    if (Parameters.biz_Goods.GetGoods("商家编码='" + txt_商家编码.Text.Trim().Replace("'", "''") + "' and 商品ID<>" + _oGoods.商品ID.ToString()) != null)
                    {
                        MessageBox.Show("商家编码“" + txt_商家编码.Text + "”已经被使用！");
                        return false;
                    }
                }

                // The update is matched by 商品ID, which was set from _ID_商品 above.
                if (!Parameters.biz_Goods.Update(_oGoods, "商品ID"))
                {
                    MessageBox.Show("更改商品资料出错！");
                    return false;
                }
            }
            else if (_strOperatorType == "增加" || _strOperatorType == Constant.operatorType_Copy)//如果是增加商品,那么检查商家编码是否已经被使用
            {
                if (txt_商家编码.Text.Trim() != "")
                {
                    if (Parameters.biz_Goods.GetGoods("商家编码='" + txt_商家编码.Text.Trim().Replace("'", "''") + "'") != null)
                    {
                        MessageBox.Show("商家编码“" + txt_商家编码.Text + "”已经被使用！");
                        return false;
                    }
                }

                int intID商品 = 0;
                // Add returns the new key through the ref argument. Storing it in _oGoods lets
                // later code, SavePicture included, see the real ID.
                if (Parameters.biz_Goods.Add(_oGoods, ref intID商品))
                {
                    _oGoods.商品ID = intID商品;
                }
                else
                {
                    MessageBox.Show("增加商品资料出错！");
                    return false;
                }
            }

            // The picture is saved last. If it fails, the goods record has already been written,
            // yet the method still returns false.
            if (SavePicture())
            {
                return true;
            }
            return false;
        }
    }
}
