/*
 * Adds one goods row to the dialog's main grid, with the row builder chosen by operation type.
 * addNewRow_批量添加商品 reads price, quantity and batch from the input controls for the given type and
 * passes them, with the current goods (_oGoods) and stock record (_oNowLib), to that type's
 * builder. It then calls Clear_空行 on the grid. The purchase/loss builder and the sales builder
 * fill cells from the goods record and look up goods type and warehouse type through biz_GoodsType
 * and biz_Lib. A sales row is handed to the do_de_销售批量添加 handler instead when one is set.
 */
using System;
using System.Windows.Forms;

using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        private void addNewRow_批量添加商品(en_操作类型 _strType)
        {
            // Purchase receipt, purchase return, loss and overflow share one builder and all read
            // from the 入库 input controls.
            if (_strType == en_操作类型.采购入库 || _strType == en_操作类型.采购退货 || _strType == en_操作类型.报损 || _strType == en_操作类型.报溢)
            {
                decimal deci_进价 = Convert.ToDecimal(txt_进价_入库.Value);
                decimal deci_数量 = Convert.ToDecimal(txt_数量_入库.Value);
                string str_批号 = txt_批号_入库.Text;

                Add_NewRow_采购_报损报溢(ref _dgv_Main, _oGoods, deci_进价, deci_数量, str_批号, _oNowLib);
            }
            else if (_strType == en_操作类型.销售出库 || _strType == en_操作类型.销售退货)
            {
                //出入库数据
                decimal deci_卖价 = Convert.ToDecimal(txt_单价_出库.Value);
                decimal decinum_出 = Convert.ToDecimal(txt_数量_出库.Value);

                // The gift radio button is passed along, and afterwards the 对赠品标记为红色字体 callback
                // runs if one is assigned.
                Add_NewRow_销售(ref _dgv_Main, _oGoods, _oNowLib, deci_卖价, decinum_出, rb_赠品销售.Checked);

                if (_对赠品标记为红色字体 != null)
                {
                    _对赠品标记为红色字体();
                }
            }
            else if (_strType == en_操作类型.调库)
            {
                //调库数据
                decimal decinum_调 = Convert.ToDecimal(txt_数量_调库.Value);

                Add_NewRow_调库(ref _dgv_Main, _oGoods, _oNowLib, decinum_调);
            }
            else if (_strType == en_操作类型.加工模板)
            {
                //加工模板
                decimal decinum_加工模板 = Convert.ToDecimal(txt_数量_调库.Value);

                // The processing template reads its quantity from the same txt_数量_调库 control as a
                // warehouse transfer.
                Add_NewRow_加工模板(ref _dgv_Main, _oGoods, _oNowLib, decinum_加工模板);
            }
            else if (_strType == en_操作类型.销售订单)
            {
                //订单数据
                decimal decm_价格_业务订单 = Convert.ToDecimal(txt_价格_订单.Value);
                decimal decinum_数量_业务订单 = Convert.ToDecimal(txt_数量_订单.Value);

                Add_NewRow_销售订单(ref _dgv_Main, _oGoods, _oNowLib, decm_价格_业务订单, decinum_数量_业务订单);
            }
            else if (_strType == en_操作类型.采购订单)
            {
                // Purchase orders read the same order controls as sales orders but pass no stock
                // record.
                decimal decm_价格_采购订单 = Convert.ToDecimal(txt_价格_订单.Value);
                decimal decinum_数量_采购订单 = Convert.ToDecimal(txt_数量_订单.Value);

                Add_NewRow_采购订单(ref _dgv_Main, _oGoods, decm_价格_采购订单, decinum_数量_采购订单);
            }

            // Runs after every branch, including when the type matches none of them.
            Clear_空行(ref _dgv_Main);
        }

        /// <summary>
        /// 采购及损溢数据数据
        /// </summary>
        /// <param name="dgv_Main"></param>
        /// <param name="oGoods"></param>
        /// <param name="deci_进价"></param>
        /// <param name="deci_数量"></param>
        /// <param name="str_批号"></param>
        /// <param name="oNowlib"></param>
        private void Add_NewRow_采购_报损报溢(ref DataGridView dgv_Main, o_Goods oGoods, decimal deci_进价, decimal deci_数量, string str_批号, o_NowLib oNowlib)
        {
            // With no goods selected, nothing is added to the grid.
            if (oGoods == null)
            {
                return;
            }

            dgv_Main.Rows.Add();

            // After Rows.Add the new row sits just before the grid's trailing placeholder row. For
            // example, with 3 rows counted after the add, index 1 is filled.
            DataGridViewRow dgr_采购 = dgv_Main.Rows[dgv_Main.RowCount - 2];

            // Optional columns are checked with Contains. Columns written without a check must
            // exist, or the Cells indexer throws.
            if (dgv_Main.Columns.Contains("类型") == true)
            {
                // The goods category code is concatenated directly into the query condition.
                o_GoodsType etp = (o_GoodsType)biz_GoodsType.Query_oByCond("分类编号='" + oGoods.分类编号 + "'");

                if (etp != null)
                {
                    dgr_采购.Cells["类型"].Value = etp.t_类型;
                }
            }

            dgr_采购.Cells["商品ID"].Value = oGoods.商品ID;

            if (dgv_Main.Columns.Contains("货号") == true)
            {
                dgr_采购.Cells["货号"].Value = oGoods.t_货号;
            }

            if (dgv_Main.Columns.Contains("类别编号") == true)
            {
                dgr_采购.Cells["类别编号"].Value = oGoods.分类编号;
            }

            dgr_采购.Cells["编号"].Value = oGoods.商品编码;
            dgr_采购.Cells["类别"].Value = oGoods.t_类别名称;

            dgr_采购.Cells["品名"].Value = oGoods.品名;

            dgr_采购.Cells["属性"].Value = oGoods.规格;

            dgr_采购.Cells["单位"].Value = oGoods.单位;

            dgr_采购.Cells["内码"].Value = oGoods.t_二次编码;

            dgr_采购.Cells["箱装数"].Value = oGoods.t_主单位数量;

            dgr_采购.Cells["进价"].Value = deci_进价;

            dgr_采购.Cells["数量"].Value = deci_数量;

            dgr_采购.Cells["批号"].Value = str_批号;

            // Amount is quantity times cost price, e.g. 3 × 12.50 = 37.50.
            dgr_采购.Cells["金额"].Value = deci_数量 * deci_进价;

            // The warehouse name is written only when a stock record was supplied and the grid has
            // that column.
            if (oNowlib != null)
            {
                if (dgv_Main.Columns.Contains("库房") == true)
                {
                    dgr_采购.Cells["库房"].Value = oNowlib.t_库房名称;
                }
            }
        }

        /// <summary>
        /// 添加销售行
        /// </summary>
        /// <param name="dgv_Main"></param>
        /// <param name="oGoods"></param>
        /// <param name="oNowLib"></param>
        /// <param name="deci_卖价"></param>
        /// <param name="deci_数量"></param>
        /// <param name="is_赠品销售"></param>
        private void Add_NewRow_销售(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib, decimal deci_卖价, decimal deci_数量, bool is_赠品销售)
        {
            if (oGoods == null)
            {
                return;
            }

            // When the handler is set, it receives quantity before price and an empty string, and
            // the grid is not touched here.
            if (do_de_销售批量添加 != null)
            {
                int g = 0;

                do_de_销售批量添加(oGoods, oNowLib, deci_数量, deci_卖价, "", ref g);

                return;
            }

            dgv_Main.Rows.Add();

            DataGridViewRow dgr = dgv_Main.Rows[dgv_Main.RowCount - 2];

            if (dgv_Main.Columns.Contains("类型") == true)
            {
                o_GoodsType etp = (o_GoodsType)biz_GoodsType.Query_oByCond("分类编号='" + oGoods.分类编号 + "'");

                if (etp != null)
                {
                    dgr.Cells["类型"].Value = etp.t_类型;
                }
            }

            dgr.Cells["商品ID"].Value = oGoods.商品ID;
            // Unlike the purchase builder, 货号 is written without a column check, so the sales grid
            // must contain it.
            dgr.Cells["货号"].Value = oGoods.t_货号;

            dgr.Cells["编号"].Value = oGoods.商品编码;
            dgr.Cells["类别"].Value = oGoods.t_类别名称;
            dgr.Cells["品名"].Value = oGoods.品名;
            dgr.Cells["属性"].Value = oGoods.规格;
            dgr.Cells["单位"].Value = oGoods.单位;

            dgr.Cells["内码"].Value = oGoods.t_二次编码;
            dgr.Cells["箱装数"].Value = oGoods.t_主单位数量;

            dgr.Cells["单价"].Value = oGoods.零售价;
            dgr.Cells["最近进价"].Value = oGoods.dec_最近进价;
            dgr.Cells["默认折扣"].Value = oGoods.商品折扣;

            // Discount is selling price over retail price, e.g. 8 / 10 = 0.8. A retail price of 0
            // yields 1 and avoids dividing by zero.
            dgr.Cells["折扣"].Value = oGoods.零售价 == 0 ? 1 : Convert.ToDecimal(deci_卖价 / oGoods.零售价);

            dgr.Cells["价格"].Value = deci_卖价;

            dgr.Cells["数量"].Value = deci_数量;

            dgr.Cells["金额"].Value = deci_数量 * deci_卖价;

            // Stock-tracked goods take batch, cost price and warehouse from oNowLib, which must be
            // non-null here. Cost amount is cost price times quantity, e.g. 4 × 5 = 20.
            if (oGoods.不计算库存 != 1)
            {
                dgr.Cells["成本金额"].Value = oNowLib.t_进价 * deci_数量;
                dgr.Cells["批号"].Value = oNowLib.t_批号;
                dgr.Cells["进价"].Value = oNowLib.t_进价;
                dgr.Cells["库房ID"].Value = oNowLib.t_库房ID;
                dgr.Cells["库房"].Value = oNowLib.t_库房名称;

                if (dgv_Main.Columns.Contains("生产日期") == true)
                {
                    // DateTime.MinValue marks an unset production date, so the cell stays empty.
                    if (oNowLib.t_生产日期 != DateTime.MinValue)
                    {
                        dgr.Cells["生产日期"].Value = oNowLib.t_生产日期;
                    }
                }

                int i = oNowLib.t_库房ID;

                // The warehouse is looked up by its ID as a string to fill in the warehouse type.
                o_Lib oLib = (o_Lib)biz_Lib.Query_oByID(i.ToString());

                if (oLib != null)
                {
                    dgr.Cells["库房类型"].Value = oLib.t_类型;
                }
            }
            else
            {
                // Goods that do not count stock get an empty batch and zero cost fields.
                dgr.Cells["批号"].Value = "";

                dgr.Cells["进价"].Value = 0;

                dgr.Cells["库房ID"].Value = 0;

                dgr.Cells["成本金额"].Value = 0;
            }

            // Gift rows keep retail price, cost and quantity but zero the price, amount and
            // discount. This must come last because it overwrites values set above.
            if (is_赠品销售)
            {
                dgr.Cells["赠品"].Value = 1;
                dgr.Cells["价格"].Value = 0;
                dgr.Cells["金额"].Value = 0;
                dgr.Cells["折扣"].Value = 0;
            }
        }
    }
}
