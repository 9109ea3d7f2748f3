/*
 * Dialog for changing one goods item's cost price. The caller sets _oGoods and _进价 before showing
 * it. Load fills the read-only old-price box and focuses the new-price box. OK validates the input
 * and sends an o_PriceChange to Adjust_CostPrice, setting DialogResult.OK only when that returns
 * an empty error string.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class FrmD_成本调价 : FrmBaseDialog
    {
        /// <summary>
        /// Must be set before the form loads, because Load reads its fields.
        /// </summary>
        public o_Goods _oGoods;
        public string _进价;

        public FrmD_成本调价()
        {            
            InitializeComponent();
            _进价 = "";
        }

        private void FrmD_成本调价_Load(object sender, EventArgs e)
        {
            lb_商品信息.Text = "    " + _oGoods.品名 + "    " + _oGoods.规格;
            txt_调前价格.Text = _进价;
            txt_调后价格.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (txt_调后价格.Text.Trim() == "")
            {
                MessageBox.Show("调后进价不能为空。");
                txt_调后价格.Focus();
                return;
            }
            // Compared as strings, so "10.5" and "10.50" count as different prices.
            if (txt_调后价格.Text.Trim() == txt_调前价格.Text)
            {
                MessageBox.Show("调后进价与调前价格相同，不需调价。");
                txt_调后价格.Focus();
                return;
            }
            if (MessageBox.Show("确定将进价调整为 " + txt_调后价格.Text.Trim() + " 吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            string str_error = "";
            o_PriceChange o_PriceChange = new o_PriceChange();
            {
                o_PriceChange.商品ID = _oGoods.商品ID;
                // Records the stock's total value at the moment of the change, alongside the new
                // price.
                o_PriceChange.当时金额 = _oGoods.库存总金额;
                o_PriceChange.调后进价 = DataType.strToDecimal(txt_调后价格.Text);
                o_PriceChange.日期 = DateTime.Now.Date;
                o_PriceChange.操作员 = global_Set.sNowOperatorName;
                o_PriceChange.备注 = txt_备注.Text;
                str_error = ShangPin.成本核算.Adjust_CostPrice(o_PriceChange);
            }
            if (str_error != "")
            {
                MessageBox.Show(str_error);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the remark box runs the same validation and save as the OK button.
            if (e.KeyCode == Keys.Return) btn_Ok.PerformClick();
        }
    }
}
