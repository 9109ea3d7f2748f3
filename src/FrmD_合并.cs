/*
 * Lets the user merge a quantity of the current goods into an upper-level goods item, using a
 * split ratio between the two. Load fills in the current goods, its stock in the chosen warehouse,
 * the candidate upper goods and any stored ratio. Changes to the selected upper goods go through
 * refresh_上级商品信息, and changes to the quantity or ratio text go through Do_计算拆后数量. save_合并比例 first
 * creates the upper goods if no existing one is found, then stores the ratio record. _oGoods_当前商品
 * must be set before the form loads.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
	public partial class FrmD_合并 : FrmBaseDialog
	{
		public FrmD_合并()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// 加载时执行初始化
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void FrmD_合并数量_Load(object sender, EventArgs e)
		{
			// Without current goods, the message is shown and loading stops, so every field stays
			// blank.
			if(_oGoods_当前商品==null)
			{
				frm_MsgBox.ShowDialog_OK("未指定要拆分的商品");
				return;
			}
			if(nowLib!=null){
				chk_指定批次.Checked=true;
			}
			_IsHave_进价利润查看权=biz_Right.os_NowOperatorRights.HaveRight("财务售价成本权限v2.2.1", "进价利润查看权");

			lb_品名_当前商品.Text=_oGoods_当前商品.品名;
			lb_规格_当前商品.Text = _oGoods_当前商品.规格;
			lb_单位_当前商品.Text = _oGoods_当前商品.单位;
			
			lb_售价_当前商品.Text=_oGoods_当前商品.零售价.ToString("0.00");

			// A locked default warehouse takes precedence over _oLib's warehouse. In either case
			// the combo is disabled, so stock is read for that fixed warehouse.
			if(global_Set.int_默认仓库ID!=0 && global_Set.is_锁定默认仓库)
			{
				cb_仓库_当前商品.SelectedValue=global_Set.int_默认仓库ID;
				this.txt_仓库_当前商品.Text=cb_仓库_当前商品.Text;
				cb_仓库_当前商品.Enabled=false;
			}
			else if(_oLib!=null)
			{
				cb_仓库_当前商品.SelectedValue=_oLib.仓库ID;
				this.txt_仓库_当前商品.Text=cb_仓库_当前商品.Text;
				cb_仓库_当前商品.Enabled=false;
			}
			//查找库存
			int LibID=Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
			
			// Stock is read for whatever warehouse the combo holds right now. If nothing is
			// selected, Convert.ToInt32 of null gives 0.
			decimal 库存数量 = new db_NowLib().当前库数量(_oGoods_当前商品.商品ID,LibID);
			
			this.txt_数量_当前商品.Text=库存数量.ToString("0.00");

			o_Goods[] gs= biz_Goods.QueryByCodeSearch_含上级商品(_oGoods_当前商品.品名,_oGoods_当前商品.商品ID);
			cb_选择上级商品.DataSource=gs;
			cb_选择上级商品.DisplayMember="品名";
			cb_选择上级商品.ValueMember="商品ID";
			// Selecting the last candidate raises SelectedIndexChanged. A stored ratio found below
			// can still override this choice.
			cb_选择上级商品.SelectedIndex=cb_选择上级商品.Items.Count-1;

			if(cb_单位_上级商品.Items.Count>0)
				cb_单位_上级商品.SelectedIndex=cb_单位_上级商品.Items.Count-1;
			
			// A stored ratio with this goods as the lower goods fixes the upper goods and the
			// ratio. Both stay locked until the edit button unlocks them.
			_oGoodsBili = (o_GoodsBili)biz_GoodsBili.Query_oByCond("下级商品ID = " + _oGoods_当前商品.商品ID);
			if(_oGoodsBili!=null)
			{
				txt_拆分比例.Text = _oGoodsBili.拆分比例.ToString("0.00");
				cb_选择上级商品.SelectedValue=_oGoodsBili.上级商品ID;
				cb_选择上级商品.Enabled=lb_说明_选择上级商品.Enabled=txt_拆分比例.Enabled=false;
				btn_编辑上级商品.Enabled=true;
			}
			refresh_上级商品信息();
		}
		
		/// <summary>
		/// 编辑上级商品
		/// </summary>
		void btn_编辑上级商品_Click(object sender, EventArgs e)
		{
			cb_选择上级商品.Enabled=lb_说明_选择上级商品.Enabled=txt_拆分比例.Enabled=true;
			btn_编辑上级商品.Enabled=false;
		}
		
		/// <summary>
		/// 窗口显示后
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void FrmD_合并_Shown(object sender, EventArgs e)
		{
			this.txt_合并数量.Focus();
		}
		
		/// <summary>
		/// 刷新上级商品信息
		/// </summary>
		void refresh_上级商品信息()
		{
			int ID=Convert.ToInt32(cb_选择上级商品.SelectedValue);
			// An ID of 0 means no existing upper goods is chosen, so the fields that describe a
			// new one are enabled instead.
			bool 可编辑=ID==0;
			if(!可编辑)
			{
				_oGoods_上级商品 = (o_Goods)biz_Goods.Query_oByID(ID.ToString());
				if(_oGoods_上级商品!=null)
				{
					lb_规格_上级商品.Text=_oGoods_上级商品.规格;
					lb_单位_上级商品.Text=_oGoods_上级商品.单位;
					lb_售价_上级商品.Text=_oGoods_上级商品.零售价.ToString("0.00");
					cb_选择上级商品.SelectedValue=_oGoods_上级商品.商品ID;
					cb_单位_上级商品.Text=_oGoods_上级商品.单位;
					//换算说明
					lb_换算说明_上级商品.Text="1"+_oGoods_上级商品.单位+"拆分为 ";
					lb_当前商品_单位.Text=_oGoods_当前商品.单位;
				}
			}
			// This enable state is applied on both paths, including when the lookup returns null.
			btn_编辑单位_下级商品.Enabled=cb_单位_上级商品.Enabled=txt_规格_上级商品.Enabled=txt_售价_上级商品.Enabled=可编辑;
		}
		
		/// <summary>
		/// 选择上级商品
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void cb_选择上级商品_SelectedIndexChanged(object sender, EventArgs e)
		{
			refresh_上级商品信息();
		}
		
		/// <summary>
		/// 合并数量改变
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void txt_合并数量_TextChanged(object sender, EventArgs e)
		{
			Do_计算拆后数量();
		}
		
		/// <summary>
		/// 拆分比例改变
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void txt_拆分比例_TextChanged(object sender, EventArgs e)
		{
			lb_拆分比例.Text=txt_拆分比例.Text;
			Do_计算拆后数量();
		}

		/// <summary>
		/// 计算拆后数量
		/// </summary>
		void Do_计算拆后数量()
		{
			this.txt_合并后数量.Text="";
			if(this.txt_拆分比例.Text.Trim().Equals(""))
			{
				return;
			}
			decimal dec_拆分比例=Convert.ToDecimal(txt_拆分比例.Text);
			// A blank, zero or negative ratio leaves the result empty, which also avoids dividing
			// by zero.
			if(dec_拆分比例<=0)
				return;
			decimal dec_合并数量=DataType.strToDecimal(txt_合并数量.Text.Trim());
			// One upper unit splits into the ratio's count of lower units. For example, a merge
			// quantity of 24 with a ratio of 12 shows 2.00.
			decimal dec_拆后数量=dec_合并数量/dec_拆分比例;
			this.txt_合并后数量.Text=dec_拆后数量.ToString("0.00");
		}
		
		
		/// <summary>
		/// 保存加工体系
		/// </summary>
		string save_合并比例()
		{
			int ID=Convert.ToInt32(cb_选择上级商品.SelectedValue);
			// If the lookup returns null, a new upper goods is built from the form fields. It
			// reuses the current goods' name, category, warehouse and pinyin code.
			o_Goods 上级商品=(o_Goods)biz_Goods.Query_oByID(ID.ToString());
			if(上级商品==null){
				上级商品=new o_Goods();
				上级商品.品名=_oGoods_当前商品.品名;
				上级商品.单位=this.cb_单位_上级商品.Text;
				上级商品.规格=txt_规格_上级商品.Text;
				上级商品.零售价=DataType.strToDecimal(txt_售价_上级商品.Text);
				上级商品.分类编号=_oGoods_当前商品.分类编号;
				上级商品.仓库ID=_oGoods_当前商品.仓库ID;
				string 拼音=Cmn.GetChineseSpell(_oGoods_当前商品.品名);
				上级商品.拼音码=拼音.ToUpper();

				int 明细ID=0;
				// The new ID comes back through the ref argument, and the ratio record below needs
				// it.
				if(biz_Goods.Add(上级商品,ref 明细ID))
					上级商品.商品ID=明细ID;
				else
					return "保存上级商品失败";
			}
			
			os_GoodsBili 比例列表=(os_GoodsBili)biz_GoodsBili.Query_osByCond("下级商品ID = " + _oGoods_当前商品.商品ID);
			if(比例列表!=null)
			{
			    o_GoodsBili[] bs =比例列表.objs;
				o_GoodsBili b=null;
				for(int i=0;i<bs.Length;i++)
				{
					b=bs[i];
					// If any stored ratio has the same ID as both its upper and lower goods,
					// saving stops with "无需拆分".
					if(b.上级商品ID.ToString().Equals(b.下级商品ID.ToString()))
					{return "无需拆分";}
				}
			}

			o_GoodsBili 比例=new o_GoodsBili();
			比例.上级商品ID=上级商品.商品ID;
			比例.下级商品ID=_oGoods_当前商品.商品ID;
			比例.拆分比例=Convert.ToDecimal(txt_拆分比例.Text);
			
			// An empty string signals success, and any other return value is an error message.
			if(biz_GoodsBili.Save(比例))
			{
				return "";
			}
			return "保存合并比例失败";
		}
	}
}
