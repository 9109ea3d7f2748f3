/*
 * Runs the confirm step of a dialog that splits the current goods' stock into a lower-level goods,
 * after a series of checks. Each check method returns an empty string on success or a message to
 * show; the click handler shows the first message it gets and stops. It then warns about matching
 * unit or spec, lets the user pick a batch if asked, confirms, and calls save_拆分比例 followed by
 * fromWarehouseIn. The other handlers keep the on-hand quantity box and the lower goods' labels in
 * step with their inputs, and the checks read these controls back.
 */
using System;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    public partial class FrmD_拆分 : Frame.FrmBaseDialog
    {
        #region 事件
        /// <summary>
        /// 触发[确定]按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_Ok_Click(object sender, EventArgs e)
        {
            int store_ID = 0;
            string wait_result = null, remark = null, serial_result = null;
            decimal sum = 0;
            int stock_id = 0;
            // If SelectedValue is null, Convert.ToInt32 gives 0, and check_转换条件 then rejects the
            // store because it is below 1.
            store_ID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            sum = Frame.DataType.strToDecimal(txt_拆分数量.Text);
            // Serial-number and input checks run before is_通过单位规格检查, so its yes/no prompts only
            // appear once the input has passed.
            serial_result = check_拆分的商品是否启用了序列号管理();
            if (serial_result != "")
            {
                MessageBox.Show(serial_result);
                return;
            }
            wait_result = check_转换条件();
            if (wait_result != "")
            {
                MessageBox.Show(wait_result);
                return;
            }
            #region 检查单位规格有效性
            if (is_通过单位规格检查() == false)
            {
                return;
            }
            #endregion
            remark = "";
            // This matches only the exact text "0"; text such as "0.0" adds no prefix to the
            // confirmation message.
            if (txt_拆后数量.Text.Equals("0"))
            {
                remark = "拆后数量为" + txt_拆后数量.Text + " ";
            }
            // stock_id stays 0 unless a batch is picked below, and that value is passed to
            // fromWarehouseIn.
            stock_id = 0;
            #region 如果选择了指定批次
            if (chk_指定批次.Checked)
            {
                FrmD_选择批次 dialog = new FrmD_选择批次();
                // The batch dialog's nowLib is only replaced when this form holds one.
                if (nowLib != null)
                {
                    dialog.nowLib = nowLib;
                }
                dialog.goods = _oGoods_当前商品;
                dialog.int_仓库ID = store_ID;
                dialog.deci_拆分数量 = sum;
                // Cancelling batch selection ends the whole split before the final confirmation is
                // asked.
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                stock_id = dialog.int_库存ID;
            }
            #endregion
            DialogResult v = MessageBox.Show(remark + "您是否确定拆分?", "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (v == DialogResult.Cancel)
            {
                return;
            }
            // The ratio is saved before fromWarehouseIn runs, so a failure message from
            // fromWarehouseIn is shown after save_拆分比例 has already run.
            wait_result = save_拆分比例();
            if (wait_result != "")
            {
                MessageBox.Show(wait_result);
                return;
            }
            wait_result = fromWarehouseIn(store_ID, _oGoods_当前商品.商品ID, sum, stock_id);
            if (wait_result != "")
            {
                MessageBox.Show(wait_result);
                return;
            }
            // OK is set only after both save steps return an empty string.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cb_仓库_当前商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            int store_ID = 0;
            decimal count = 0;
            store_ID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            // Writes the on-hand count with four decimals, e.g. 12.5 becomes "12.5000"; check_转换条件
            // parses this text back as the available quantity.
            count = new db_NowLib().当前库数量(_oGoods_当前商品.商品ID, store_ID);
            txt_数量_当前商品.Text  = count.ToString("F4");
        }

        /// <summary>
        /// 触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void txt_规格_下级商品_TextChanged(object sender, EventArgs e)
        {
            lb_规格_下级商品.Text = txt_规格_下级商品.Text;
        }

        /// <summary>
        /// 触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cb_单位_下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            // One unit text feeds both the conversion-note label and the lower-goods unit label
            // that the spec check compares.
            lb_换算说明_下级单位.Text = lb_单位_下级商品.Text = cb_单位_下级商品.Text;

        }
        #endregion

        #region 功能
        /// <summary>
        /// 检查单位规格是否有效
        /// </summary>
        /// <returns></returns>
        bool is_通过单位规格检查()
        {
            string s = "";
            o_Goods o = null;
            o_GoodsBili b;
            int goodsID = 0;

            // Finds a ratio record where the current goods is the upper goods; its lower goods, if
            // found, is checked in the second round below.
            b = biz_GoodsBili.Query_oByCond("上级商品ID=" + _oGoods_当前商品.商品ID.ToString());
            if (b != null)
            {
                goodsID = b.下级商品ID;
                o = biz_Goods.Query_oByID(goodsID.ToString());
            }
            s = "";
            // The first round compares the current goods' labels with the lower labels; an empty
            // lower label never raises a warning.
            if (lb_规格_当前商品.Text.Trim() == lb_规格_下级商品.Text.Trim())
            {
                if (lb_规格_下级商品.Text != "")
                {
                    s += "--下级商品与当前商品的规格相同\r\n";
                }
            }
            if (lb_单位_当前商品.Text.Trim() == lb_单位_下级商品.Text.Trim())
            {
                if (lb_单位_下级商品.Text != "")
                {
                    s += "--下级商品与当前商品的单位相同\r\n";
                }
            }
            if (s != "")
            {
                DialogResult r = MessageBox.Show("出现以下警告:\r\n" + s + "\r\n是否继续?", "询问", MessageBoxButtons.OKCancel);
                if (r != DialogResult.OK)
                {
                    return false;
                }
            }
            s = "";
            // With no stored ratio record there is nothing to compare, so passing the first round
            // is enough.
            if (o == null)
            {
                return true;
            }
            // The second round compares the stored lower goods' spec and unit with what the form
            // now shows.
            if (o.规格.Trim() == lb_规格_下级商品.Text.Trim())
            {
                if (lb_规格_下级商品.Text != "")
                {
                    s += "--下级商品与当前商品的规格相同\r\n";
                }
            }
            if (o.单位.Trim() == lb_单位_下级商品.Text.Trim())
            {
                if (lb_单位_下级商品.Text != "")
                {
                    s += "--下级商品与当前商品的单位相同\r\n";
                }
            }
            if (s != "")
            {
                DialogResult r = MessageBox.Show("转换条件中的下级商品出现以下警告:\r\n" + s + "\r\n是否继续?", "询问", MessageBoxButtons.OKCancel);
                if (r != DialogResult.OK)
                {
                    return false;
                }
            }
            return true;


        }
        /// <summary>
        /// 检查转换的条件
        /// </summary>
        /// <returns></returns>
        string check_转换条件()
        {
            decimal 数量=0, 总量 = 0;
            o_GoodsBili[] cs;
            o_GoodsBili bili;
            os_GoodsBili oB;
            int i = 0, store_ID = 0, goodsID = 0;
            store_ID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            // 数量 is the on-hand amount filled in by the store handler; 总量 is the requested split
            // amount.
            数量 = Convert.ToDecimal(txt_数量_当前商品.Text);
            总量 = Frame.DataType.strToDecimal(txt_拆分数量.Text);
            if (store_ID < 1)
            {
                return "请选择仓库!";
            }
            // The empty-text test comes first, so Convert.ToDecimal is never called on an empty
            // ratio.
            if (txt_拆分比例.Text == "" || Convert.ToDecimal(txt_拆分比例.Text) == 0)
            {
                txt_拆分比例.Focus();
                return "请指定拆分比例!";
            }
            if (txt_拆分数量.Text == "" || Convert.ToDecimal(txt_拆分数量.Text) == 0)
            {
                txt_拆分数量.SelectAll();
                txt_拆分数量.Focus();
                return "请指定要拆分的数量!";
            }
            if (数量 <= 0)
            {
                return "没有库存数可拆分";
            }
            // Example: on hand 10 and request 12 gives the message with "10.0000" and the current
            // unit.
            if (数量 < 总量)
            {
                txt_拆分数量.SelectAll();
                txt_拆分数量.Focus();
                return "拆分数量大于当前库存数量,当前库存数量为:" + 数量.ToString("F4") + " " + lb_单位_当前商品.Text;
            }
            // A value of 0, such as when nothing is selected, skips the link check.
            goodsID = Convert.ToInt32(cb_选择下级商品.SelectedValue);
            if (goodsID > 0)
            {
                // Every ratio record naming this lower goods must have the current goods as its
                // upper goods; one mismatch rejects the split.
                oB = biz_GoodsBili.Query_osByCond("下级商品ID=" + goodsID.ToString());
                if (oB != null)
                {
                    cs = oB.objs;
                    for (; i < cs.Length; i++)
                    {
                        bili = cs[i];
                        if (bili.上级商品ID != this._oGoods_当前商品.商品ID)
                        {
                            cb_选择下级商品.Focus();
                            return "指定拆分的比例关系出错,当前的转换比例与所选择的下级商品没有对应的关系.";
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// 检查当前商品是否启用了序列号管理
        /// </summary>
        /// <returns></returns>
        string check_拆分的商品是否启用了序列号管理()
        {
            o_Goods g;
            int goodsID = 0;
            goodsID = _oGoods_当前商品.商品ID;
            g = biz_Goods.Query_oByID(goodsID.ToString());
            if (g == null)
            {
                return "找不到当前商品的资料";
            }
            // A flag value of 1 blocks the split; any other value lets it continue.
            if (g.是否启用序列号 == 1)
            {
                return "此商品已经启用了序列号管理，不能进行拆分";
            }
            return "";
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are only released on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }



}
