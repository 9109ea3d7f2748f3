using System;
using System.Windows.Forms;

namespace Common
{
	public partial class FrmD_合并:Frame.FrmBaseDialog
	{
		private bool is_通过单位规格检查()
		{
			Parameters.o_Goods goods = null;
			Parameters.o_GoodsBili bili = Parameters.biz_GoodsBili.Query_oByCond("ObjectState = '正常' and 下级商品ID = " + _oGoods_当前商品.商品ID.ToString());
			if(bili != null)
			{
				int goods_id = bili.上级商品ID;
				goods = Parameters.biz_Goods.Query_oByID(goods_id.ToString());
			}

			string extra = "";
			if(lb_规格_当前商品.Text.Trim().ToLower() == lb_规格_上级商品.Text.Trim().ToLower() && lb_规格_上级商品.Text.Trim() != "")
				extra += "规格相同；";
			if(lb_单位_当前商品.Text.Trim().ToLower() == lb_单位_上级商品.Text.Trim().ToLower() && lb_单位_上级商品.Text.Trim() != "")
				extra += "单位相同；";

			if(extra != "")
			{
				if(MessageBox.Show("合并前后的两种商品：" + extra + "\r\n\r\n确认继续吗？"
				                   ,"是否合并",MessageBoxButtons.OKCancel)!=System.Windows.Forms.DialogResult.OK)
					return false;
			}

			extra = "";
			if(goods == null)
				return true;

			if(goods.规格.ToLower() == lb_规格_上级商品.Text.Trim().ToLower() && lb_规格_上级商品.Text.Trim() != "")
				extra += "规格相同；";
			if(goods.单位.ToLower() == lb_单位_上级商品.Text.Trim().ToLower() && lb_单位_上级商品.Text.Trim() != "")
				extra += "单位相同；";

			if(extra != "")
			{
				if(MessageBox.Show("上级商品与所选的：" + extra + "\r\n\r\n确认继续吗？"
				                   ,"是否合并",MessageBoxButtons.OKCancel)!=System.Windows.Forms.DialogResult.OK)
					return false;
			}
			return true;
		}
		
		private string check_转换条件()
		{
			int 当前仓库_id = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
			decimal 拆分数量 = Frame.DataType.strToDecimal(txt_合并数量.Text);

			if(当前仓库_id < 1)
				return "仓库不能为空\r\n请选择仓库.";

			if(txt_拆分比例.Text.Trim() == "" || Frame.DataType.strToDecimal(txt_拆分比例.Text) == 0)
			{
				txt_拆分比例.Focus();
				return "比例不能为空或为零";
			}

			if(txt_合并数量.Text.Trim() == "" || Frame.DataType.strToDecimal(txt_合并数量.Text) == 0)
			{
				txt_合并数量.SelectAll();
				txt_合并数量.Focus();
				return "合并数量不能为空或为零";
			}

			decimal 库存数量 = Convert.ToDecimal(txt_数量_当前商品.Text);

			if(!Frame.global_Set.is_允许负库存 && 库存数量 <= 0)
				return "当前库存不足，无法合并";

			if(!Frame.global_Set.is_允许负库存 && 库存数量 < 拆分数量)
			{
				txt_合并数量.SelectAll();
				txt_合并数量.Focus();
				return "合并数量超过当前库存：" + 库存数量.ToString("0.00") + " " + lb_单位_当前商品.Text;
			}

			int goods_id = Convert.ToInt32(cb_选择上级商品.SelectedValue);
			if(goods_id <= 0)
				return "";

			Parameters.os_GoodsBili bili = Parameters.biz_GoodsBili.Query_osByCond("ObjectState = '正常' and 上级商品ID = " + goods_id.ToString());
			if(bili == null)
				return "";

			foreach(Parameters.o_GoodsBili go in bili.objs)
			{
				if(go.下级商品ID != _oGoods_当前商品.商品ID)
				{
					cb_选择上级商品.Focus();
					return "所选上级商品的换算式不包含当前商品，请重新选择上级商品。";
				}
			}
			return "";
		}
		
		private string check_合并的商品是否启用了序列号管理()
		{
			int goodsid = _oGoods_当前商品.商品ID;
			Parameters.o_Goods 这个商品 = Parameters.biz_Goods.Query_oByID(goodsid.ToString());

			if(这个商品==null)
				return "数据库里没发现你要合并的商品,无法查看序列号是否启用！请处理。";
				
			if(这个商品.是否启用序列号==1)
				return "您要合并的商品含有序列号管理.在序列号管理下无法进行合并. \r\n因为这两种方式产生了概念冲突，序列号管理不支持合并，合并会造成数据混乱。";
			
			return "";
		}
		
        private void btn_Ok_Click(object sender, EventArgs e)
		{
            int 仓库_id = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            decimal 数量 = Frame.DataType.strToDecimal(txt_合并数量.Text);

            string msg = check_合并的商品是否启用了序列号管理();
            if(msg != "")
            {
               MessageBox.Show(msg);
               return;
            }

            msg = check_转换条件();
            if(msg != "")
            {
               MessageBox.Show(msg);
               return;
            }

            if(is_通过单位规格检查() == false)
               return;

            if(txt_合并后数量.Text == "0.00")
            {
               MessageBox.Show("合并后数量不能为0");
               return;
            }

            int 库存_id = 0;
            if(chk_指定批次.Checked ==true)
            {
                FrmD_选择批次 frm = new FrmD_选择批次();
                frm.goods = _oGoods_当前商品;
                frm.int_仓库ID = 仓库_id;
                frm.deci_拆分数量 = 数量;
                if(nowLib != null)
                    frm.nowLib = nowLib;
                if(frm.ShowDialog() == DialogResult.OK)
                {
                    库存_id = frm.int_库存ID;
                }
                else 
                    return;
            }

            if(MessageBox.Show("确认要合并吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            msg = save_合并比例();
            if( msg != "")
            {
                MessageBox.Show(msg);
                return;
            }

            msg = Parameters.db_NowLib.合并(仓库_id, _oGoods_当前商品.商品ID, 数量, 库存_id);
            if( msg != "")
            {
                MessageBox.Show(msg);
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
		}
        
		private void cb_仓库_当前商品_SelectedIndexChanged(object sender, EventArgs e)
		{
			int 仓库ID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
			decimal 库存数量 = new Parameters.db_NowLib().当前库数量(_oGoods_当前商品.商品ID, 仓库ID);
			txt_数量_当前商品.Text = 库存数量.ToString("0.00");
		}
		
		private void txt_规格_上级商品_TextChanged(object sender, EventArgs e)
		{
			lb_规格_上级商品.Text = txt_规格_上级商品.Text;
		}
		
		private void cb_单位_上级商品_TextChanged(object sender, System.EventArgs e)
		{
			lb_单位_上级商品.Text = cb_单位_上级商品.Text;
		}
		
		private void cb_单位_上级商品_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			lb_单位_上级商品.Text = cb_单位_上级商品.Text;
			lb_换算说明_上级商品.Text = "1 个" + lb_单位_上级商品.Text + "，其它换算将在数据库中查询。";
			lb_当前商品_单位.Text = this._oGoods_当前商品.单位;
		}
	}
}
