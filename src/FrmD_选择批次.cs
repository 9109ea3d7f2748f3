using System;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// 选择批次: the stock rows (batches) of one goods item in one warehouse; OK gives the chosen
    /// row in nowLib and its 库存ID in int_库存ID.
    /// </summary>
    public partial class FrmD_选择批次 : Frame.FrmBaseDialog
    {
        public o_Goods goods;
        public int int_仓库ID;
        public decimal deci_拆分数量;
        /// <summary>In: the row to select first (may be null). Out: the chosen row.</summary>
        public o_NowLib nowLib;
        public int int_库存ID;

        public FrmD_选择批次()
        {
            InitializeComponent();
        }

        private void FrmD_选择批次_Load(object sender, EventArgs e)
        {
            lb_Msg.Text = "";
            if (goods == null)
            {
                lb_Msg.Text = "未指定商品。";
                btn_Ok.Enabled = false;
                return;
            }
            lb_商品.Text = goods.品名 + "  " + goods.规格 + "    数量: " + deci_拆分数量.ToString("0.####") + " " + goods.单位;

            os_NowLib rows = (os_NowLib)db_NowLib.GetDB("商品ID = " + goods.商品ID + " and 仓库ID = " + int_仓库ID + " order by 库存ID");
            if (rows == null)
            {
                lb_Msg.Text = "该仓库没有这个商品的库存。";
                return;
            }
            foreach (o_NowLib o in rows.objs)
            {
                int i = dgv_批次.Rows.Add(o.IS_Sid, o.t_批号, o.DEC_STOCKNUMBER, o.t_进价, o.t_生产日期 == DateTime.MinValue ? "" : o.t_生产日期.ToString("yyyy-MM-dd"));
                dgv_批次.Rows[i].Tag = o;
                if (nowLib != null && o.IS_Sid == nowLib.IS_Sid)
                {
                    dgv_批次.CurrentCell = dgv_批次.Rows[i].Cells[1];
                }
            }
            dgv_批次.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_批次.CurrentRow == null)
            {
                MessageBox.Show("请选择批次。");
                return;
            }
            o_NowLib o = (o_NowLib)dgv_批次.CurrentRow.Tag;
            // Without negative stock the chosen batch must hold the whole quantity.
            if (!Frame.global_Set.is_允许负库存 && o.DEC_STOCKNUMBER < deci_拆分数量)
            {
                MessageBox.Show("所选批次的库存数量(" + o.DEC_STOCKNUMBER.ToString("0.####") + ")小于" + deci_拆分数量.ToString("0.####") + "，请另选批次。");
                return;
            }
            nowLib = o;
            int_库存ID = o.IS_Sid;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void dgv_批次_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                btn_Ok.PerformClick();
            }
        }
    }
}
