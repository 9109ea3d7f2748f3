/*
 * Fills a goods grid with one row per selected item for stock transfers, purchase orders, sales
 * orders and processing templates. Each row-adding method skips null goods, appends a row and
 * fills cells by column name. The transfer, purchase and sales methods then look up the goods type
 * and may tint the row. The processing-template method first refuses a product already listed as a
 * raw material, and hands the filling to Add_新行.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        /// <summary>
        /// Adds a stock-transfer row from the goods and its stock record; oNowLib is read without a
        /// null check, so callers pass a non-null record.
        /// </summary>
        private void Add_NewRow_调库(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib, decimal deci_数量)
        {
            if (oGoods == null)
            {
                return;
            }

            dgv_Main.Rows.Add();

            // Takes the second-to-last row, which is the one just added when the grid keeps a
            // trailing new-row entry below it.
            DataGridViewRow dgvR = dgv_Main.Rows[dgv_Main.Rows.Count - 2];

            dgvR.Cells["商品名称"].Value = Helper.CS_获得商品全称(oGoods);
            dgvR.Cells["库存名称"].Value = oNowLib.t_库房名称;
            dgvR.Cells["商品编号"].Value = oGoods.商品ID;
            dgvR.Cells["库存编号"].Value = oNowLib.IS_Sid;
            dgvR.Cells["产地"].Value = oGoods.isareaid;
            dgvR.Cells["条码"].Value = oGoods.条码;
            dgvR.Cells["价格"].Value = Helper.db_Goods.IS_Price(oGoods.默认进价);


            // When the type check returns 1, the quantity comes from the stock record through
            // Helper.ConvertToDecimal and deci_数量 is ignored.
            if (Helper.db_Goods.IS_商品类型再设(oGoods) == 1)
            {
                dgvR.Cells["数量"].Value = Helper.ConvertToDecimal(oNowLib);
            }
            else
            {
                dgvR.Cells["数量"].Value = deci_数量;
            }

            // Finds the goods type whose 分类ID matches the goods' istypeid; with no match the row
            // stays uncoloured.
            o_GoodsType oGT = Helper.db_GoodsType.LstGoodsType.Find(delegate(o_GoodsType body) { return body.分类ID == oGoods.istypeid; });

            if (oGT == null)
            {
                return;
            }

            // Tinting happens only when the system colour setting is on; the type's numeric colour
            // is turned into text and parsed as an HTML colour.
            if (Helper.odb_System.Get_SystemColor())
            {
                dgvR.DefaultCellStyle.BackColor = ColorTranslator.FromHtml(oGT.color.ToString());
            }

        }
        /// <summary>
        /// Adds a purchase-order row priced at deci_进价; unlike the transfer and sales rows it reads
        /// no stock record.
        /// </summary>
        private void Add_NewRow_采购订单(ref DataGridView dgv_Main, o_Goods oGoods, decimal deci_进价, decimal deci_数量)
        {
            if (oGoods == null)
            {
                return;
            }

            dgv_Main.Rows.Add();

            DataGridViewRow dgvR = dgv_Main.Rows[dgv_Main.Rows.Count - 2];

            dgvR.Cells["商品名称"].Value = Helper.CS_获得商品全称(oGoods);
            dgvR.Cells["条码"].Value = oGoods.条码;
            dgvR.Cells["产地"].Value = oGoods.isareaid;

            // For goods whose type check returns 1, the row quantity is fixed at 1, and the amount
            // below is computed from the quantity in the row.
            if (Helper.db_Goods.IS_商品类型再设(oGoods) == 1)
            {
                dgvR.Cells["数量"].Value = 1;
            }
            else
            {
                dgvR.Cells["数量"].Value = deci_数量;
            }

            // The given purchase price fills both the unit-price and the purchase-price columns.
            dgvR.Cells["单价"].Value = deci_进价;
            dgvR.Cells["进价"].Value = deci_进价;

            // Amount is unit price times the row quantity, rounded by the helper; for
            // example 2.50 × 4 gives 10.00.
            dgvR.Cells["金额"].Value = Helper.ConvertToDecimalAndRoundOff(deci_进价, Convert.ToDecimal(dgvR.Cells["数量"].Value));

            // 价格 takes the goods' default purchase price as is, while the other row methods pass
            // it through IS_Price first.
            dgvR.Cells["价格"].Value = oGoods.默认进价;

            dgvR.Cells["市场价"].Value = oGoods.零售价;

            o_GoodsType oGT = Helper.db_GoodsType.LstGoodsType.Find(delegate(o_GoodsType body) { return body.分类ID == oGoods.istypeid; });

            if (oGT == null)
            {
                return;
            }

            if (Helper.odb_System.Get_SystemColor())
            {
                // Here a type colour of 0 also leaves the row uncoloured.
                if (dgvR.DefaultCellStyle.BackColor != ColorTranslator.FromHtml("")
                    && oGT.color != 0)
                {
                    dgvR.DefaultCellStyle.BackColor = ColorTranslator.FromHtml(oGT.color.ToString());
                }

            }

        }
        /// <summary>
        /// Adds a sales-order row priced at deci_卖价, with a discount and current stock for the
        /// operator.
        /// </summary>
        private void Add_NewRow_销售订单(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib, decimal deci_卖价, decimal deci_数量)
        {
            if (oGoods == null)
            {
                return;
            }

            dgv_Main.Rows.Add();

            DataGridViewRow dgvR = dgv_Main.Rows[dgv_Main.Rows.Count - 2];

            dgvR.Cells["商品名称"].Value = Helper.CS_获得商品全称(oGoods);
            dgvR.Cells["条码"].Value = oGoods.条码;
            dgvR.Cells["产地"].Value = oGoods.isareaid;

            if (Helper.db_Goods.IS_商品类型再设(oGoods) == 1)
            {
                dgvR.Cells["数量"].Value = 1;
            }
            else
            {
                dgvR.Cells["数量"].Value = deci_数量;
            }


            dgvR.Cells["卖价"].Value = deci_卖价;
            dgvR.Cells["销价"].Value = deci_卖价;

            // The discount is derived from the goods' retail price and the given selling price.
            dgvR.Cells["折扣"].Value = Helper.Get_折扣(oGoods.零售价, deci_卖价);
            dgvR.Cells["金额"].Value = Helper.ConvertToDecimalAndRoundOff(deci_卖价, Convert.ToDecimal(dgvR.Cells["数量"].Value));

            dgvR.Cells["价格"].Value = Helper.db_Goods.IS_Price(oGoods.默认进价);

            // Market price shows the selling price here, while purchase rows show the retail
            // price.
            dgvR.Cells["市场价"].Value = deci_卖价;


            // Stock on hand is looked up for the logged-in operator; sNowOperatorID must convert
            // to an int or Convert.ToInt32 throws.
            dgvR.Cells["库存数"].Value = Helper.db_NowLib.IS_GetNowLibValueByIsMoreOne(oGoods.商品ID,Convert.ToInt32(global_Set.sNowOperatorID));

            dgvR.Cells["库存名称"].Value = oNowLib.t_库房名称;


            o_GoodsType oGT = Helper.db_GoodsType.LstGoodsType.Find(delegate(o_GoodsType body) { return body.分类ID == oGoods.istypeid; });

            if (oGT == null)
            {
                return;
            }

            if (Helper.odb_System.Get_SystemColor())
            {
                dgvR.DefaultCellStyle.BackColor = ColorTranslator.FromHtml(oGT.color.ToString());
            }

        }
        /// <summary>
        /// Adds a raw-material row to a processing template, at most once per goods.
        /// </summary>
        private void Add_NewRow_加工模板(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib, decimal deci_原料数量)
        {
            if (oGoods == null)
            {
                return;
            }

            // A duplicate shows a message inside the check and adds nothing.
            if (Check_检查是否存在商品(dgv_Main, oGoods, "原料"))
            {
                return;
            }


            // Rows.Add returns the index of the new row, so this method needs no index arithmetic.
            int iCount = dgv_Main.Rows.Add();


            DataGridViewRow dgvR = dgv_Main.Rows[iCount];


            Add_新行(dgvR, oGoods, "原料", oNowLib, deci_原料数量);
        }

        /// <summary>
        /// Returns true at the first row whose 商品编号_ column for the given role holds this goods'
        /// ID, after showing a message.
        /// </summary>
        private bool Check_检查是否存在商品(DataGridView dgv, o_Goods oGoods, string str_原料或产品)
        {
            foreach (DataGridViewRow dgvR in dgv.Rows)
            {
                // Compares the text forms of both values, so a numeric ID and a string ID with the
                // same digits count as equal.
                if (Convert.ToString(dgvR.Cells["商品编号" + "_" + str_原料或产品].Value).Equals(Convert.ToString(oGoods.商品ID)))
                {
                    frm_MsgBox.ShowDialog_OK(oGoods.品名 + "已选定为" + str_原料或产品 + "1！");

                    return true;
                }
            }


            return false;
        }
    }
}
