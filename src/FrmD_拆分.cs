/*
 * A dialog that sets how one product is split into a lower-level target product. On load it shows
 * the current product, picks the warehouse and its stock, lists same-name products as targets and
 * preselects any stored ratio. Changing the target refreshes its details and shows or hides the
 * fields for a new target, while quantity or ratio edits recompute the result. save_拆分比例 rejects a
 * second target, creates the target product when none is found, then saves the ratio link. The
 * caller must set _oGoods_当前商品, and optionally _oLib and nowLib, before the form loads.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_拆分 : Frame.FrmBaseDialog
    {
        public Parameters.o_Goods _oGoods_当前商品;//在案商品

        public Parameters.o_Lib _oLib;//默认操作库房

        Parameters.o_GoodsBili _oGoodsBili_下级;//在案商品的下级

        Parameters.o_Goods _oGoods_下级商品;//在案商品的下级，拆分指向的商品
        /// <summary>
        /// Set on load from the current operator's "销售"/"进价零售" right.
        /// </summary>
        bool _IsHave_进价利润查看权;


        public Parameters.o_NowLib nowLib;//当前库存对象,如果当前暂存单内商品有指定批次则使用对应的对象，如果只是查询当前库存，则使用实时库存对象

        private System.ComponentModel.IContainer components;
        private MyComboBox cb_选择下级商品;
        private MyComboBox cb_单位_下级商品;
        private Frame.TextNumBox txt_售价_下级商品;
        private Frame.TextNumBox txt_规格_下级商品;
        private Frame.MyControls.LableLine lb_售价_下级商品;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_当前商品;
        private Frame.MyControls.LableLine lb_售价_当前商品;
        private Frame.MyControls.LableLine lb_单位_当前商品;
        private Frame.MyControls.LableLine lb_规格_当前商品;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lb_品名_当前商品;
        private Frame.MyControls.LableLine lb_单位_下级商品;
        private Frame.MyControls.LableLine lb_规格_下级商品;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lb_换算说明_下级商品;
        private System.Windows.Forms.Label label22;
        private btn_SmallDoc btn_编辑单位_下级商品;
        private System.Windows.Forms.Label lb_拆分数量;
        private Frame.TextNumBox txt_拆分数量;
        private DevComponents.DotNetBar.LabelX lb_箭头标志;
        private Frame.MyControls.LableLine txt_拆后数量;
        private System.Windows.Forms.Label lb_拆后数量说明;
        private DevComponents.DotNetBar.PanelEx panel_商品转换;
        private Frame.MyControls.LableLine txt_仓库_当前商品;
        private System.Windows.Forms.Label label1;
        private Frame.MyControls.LableLine txt_数量_当前商品;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_下级商品;
        private MyComboBox cb_仓库_当前商品;
        private System.Windows.Forms.Label lb_说明_选择下级商品;
        private System.Windows.Forms.Label lb_换算说明_下级单位;
        private Frame.MyControls.LableLine lb_换算比例;
        private DevComponents.DotNetBar.ButtonX btn_编辑下级商品;
        private System.Windows.Forms.CheckBox chk_指定批次;
        private Frame.TextNumBox txt_拆分比例;

        public FrmD_拆分()
        {
            InitializeComponent();
        }

        private void FrmD_拆分数量_Load(object sender, EventArgs e)
        {
            // Without a product the handler stops after the message, so the fields stay empty.
            if (_oGoods_当前商品 == null)
            {
                MessageBox.Show("未指定要拆分的商品。");
                return;
            }
            // A supplied stock object means a specific batch is in use, so the batch box starts
            // checked.
            if (nowLib != null)
            {
                chk_指定批次.Checked = true;
            }

            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("销售", "进价零售");

            lb_品名_当前商品.Text = _oGoods_当前商品.品名;
            lb_规格_当前商品.Text = _oGoods_当前商品.规格;
            lb_单位_当前商品.Text = _oGoods_当前商品.单位;

            lb_售价_当前商品.Text = _oGoods_当前商品.零售价.ToString();
            lb_换算说明_下级商品.Text = "（1 " + _oGoods_当前商品.单位 + " = ";

            // A locked, nonzero default warehouse wins over _oLib. In either branch the combo is
            // hidden and its text is copied to the label, so the user can't change the warehouse.
            // Otherwise the combo stays visible.
            if (Frame.global_Set.int_默认仓库ID != 0 && Frame.global_Set.is_锁定默认仓库)//强制使用当前库房
            {
                cb_仓库_当前商品.SelectedValue = Frame.global_Set.int_默认仓库ID;
                txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
                cb_仓库_当前商品.Visible = false;
            }
            else if (_oLib != null)
            {
                cb_仓库_当前商品.SelectedValue = _oLib.仓库ID;
                txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
                cb_仓库_当前商品.Visible = false;
            }

            // Stock is read for the selected warehouse. With nothing selected,
            // Convert.ToInt32(null) gives 0.
            int libID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            decimal nowKc = new Parameters.db_NowLib().当前库数量(_oGoods_当前商品.商品ID, libID);

            txt_数量_当前商品.Text = nowKc.ToString();

            // Target candidates are looked up by the current product's 品名 and ID.
            Parameters.o_Goods[] goodsList = (Parameters.o_Goods[])Parameters.biz_Goods.GetObjectsBy品名(_oGoods_当前商品.品名, _oGoods_当前商品.商品ID);
            cb_选择下级商品.DataSource = goodsList;
            cb_选择下级商品.DisplayMember = "品名";
            cb_选择下级商品.ValueMember = "商品ID";
            // Picking the last entry raises SelectedIndexChanged, which refreshes the target
            // details. With an empty list the index becomes -1.
            cb_选择下级商品.SelectedIndex = cb_选择下级商品.Items.Count - 1;
            if (cb_单位_下级商品.Items.Count > 0)
            {
                cb_单位_下级商品.SelectedIndex = cb_单位_下级商品.Items.Count - 1;
            }

            // A ratio stored with this product as 上级商品ID preselects its target and ratio and hides
            // the selector and ratio box until the edit button shows them again. Setting the ratio
            // text fires TextChanged, which fills lb_换算比例 and the result.
            _oGoodsBili_下级 = (Parameters.o_GoodsBili)Parameters.biz_GoodsBili.Query_oByCond("上级商品ID = " + _oGoods_当前商品.商品ID);
            if (_oGoodsBili_下级 != null)
            {
                txt_拆分比例.Text = _oGoodsBili_下级.拆分比例.ToString();
                cb_选择下级商品.SelectedValue = _oGoodsBili_下级.下级商品ID;
                lb_说明_选择下级商品.Visible = cb_选择下级商品.Visible = txt_拆分比例.Visible = false;
                btn_编辑下级商品.Visible = true;
            }

            // Runs once more so the labels match the final selection, which may have been changed
            // by the stored ratio above.
            refresh_下级商品信息();

        }

        private void btn_编辑下级商品_Click(object sender, EventArgs e)
        {
            lb_说明_选择下级商品.Visible = cb_选择下级商品.Visible = txt_拆分比例.Visible = true;
            btn_编辑下级商品.Visible = false;
        }

        private void FrmD_拆分_Shown(object sender, EventArgs e)
        {
            Frame.FocusHelper.Focus(txt_拆分数量);
        }

        void refresh_下级商品信息()
        {
            // A SelectedValue of 0 or null means no existing target, so unit, spec and price
            // editors are shown for a new one. Any nonzero ID hides them.
            bool isvisible = Convert.ToInt32(cb_选择下级商品.SelectedValue) == 0;//未选择下级商品则显示编辑控件
            if (!isvisible)
            {
                int gid = Convert.ToInt32(cb_选择下级商品.SelectedValue);
                _oGoods_下级商品 = (Parameters.o_Goods)Parameters.biz_Goods.Query_oByID(gid.ToString());
                // If the ID finds no product, the labels keep their previous values.
                if (_oGoods_下级商品 != null)
                {
                    lb_规格_下级商品.Text = _oGoods_下级商品.规格;
                    string dw = _oGoods_下级商品.单位;
                    lb_单位_下级商品.Text = dw;
                    lb_换算说明_下级单位.Text = dw;
                    lb_售价_下级商品.Text = _oGoods_下级商品.零售价.ToString();

                    cb_选择下级商品.SelectedValue = _oGoods_下级商品.商品ID;
                    cb_单位_下级商品.Text = _oGoods_下级商品.单位;
                }
            }
            cb_单位_下级商品.Visible = txt_规格_下级商品.Visible = txt_售价_下级商品.Visible = btn_编辑单位_下级商品.Visible = isvisible;
        }

        private void cb_选择下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_下级商品信息();
        }

        private void txt_拆分数量_TextChanged(object sender, EventArgs e)
        {
            Do_计算拆后数量();
        }

        private void txt_拆分比例_TextChanged(object sender, EventArgs e)
        {
            lb_换算比例.Text = txt_拆分比例.Text;
            Do_计算拆后数量();
        }

        /// <summary>
        /// 用当前输入的拆分数量乘上拆分比例计算得拆后数量
        /// </summary>
        void Do_计算拆后数量()
        {
            // The result is cleared first so a blank or zero ratio leaves it empty rather than
            // stale.
            txt_拆后数量.Text = "";
            if (txt_拆分比例.Text.Trim() == "")
            {
                return;
            }
            decimal bili = Frame.DataType.strToDecimal(txt_拆分比例.Text);
            if (bili == 0)
            {
                return;
            }
            decimal dsl = Frame.DataType.strToDecimal(txt_拆分数量.Text.Trim());
            // For example, splitting 3 with ratio 12 shows 36.
            dsl = dsl * bili;
            txt_拆后数量.Text = dsl.ToString();
        }

        /// <summary>
        /// Returns an empty string on success, otherwise a message for the user. If the picked ID
        /// finds no product and no other target is stored, a new target is first created with the
        /// current product's name, Bsid and 分类编号 plus the unit, spec and price typed in.
        /// </summary>
        string save_拆分比例()
        {
            // The ID is 0 when nothing is chosen.
            int gid = Convert.ToInt32(cb_选择下级商品.SelectedValue);//商品是否已经选择
            Parameters.o_Goods goods = (Parameters.o_Goods)Parameters.biz_Goods.Query_oByID(gid.ToString());
            // The main product's ratios are its links as 上级商品ID. An entry whose 下级商品ID
            // is the chosen target is skipped; any other entry means another target is already
            // set, and saving stops before a new target is created.
            Parameters.os_GoodsBili bilis = (Parameters.os_GoodsBili)Parameters.biz_GoodsBili.Query_osByCond("上级商品ID = " + _oGoods_当前商品.商品ID);
            if (bilis != null)
            {
                Parameters.o_GoodsBili[] objs = bilis.objs;
                for (int i = 0; i < objs.Length; i++)
                {
                    Parameters.o_GoodsBili item = objs[i];
                    // With no product found the comparison uses 0. For example, if a stored entry
                    // points to 57, choosing 57 skips it, but choosing 60 or nothing returns the
                    // message.
                    int commodity = goods == null ? 0 : goods.商品ID;
                    if (commodity.ToString() == item.下级商品ID.ToString())
                    {
                        continue;
                    }
                    return "主商品已经设置过拆分目标商品。";
                }
            }

            if (goods == null)
            {
                goods = new Parameters.o_Goods();
                goods.品名 = _oGoods_当前商品.品名;
                goods.单位 = cb_单位_下级商品.Text;
                goods.规格 = txt_规格_下级商品.Text;
                goods.零售价 = Frame.DataType.strToDecimal(txt_售价_下级商品.Text);
                goods.Bsid = _oGoods_当前商品.Bsid;
                goods.分类编号 = _oGoods_当前商品.分类编号;
                // The pinyin code comes from the current product's name and is upper-cased.
                string py = Frame.Cmn.GetChineseSpell(_oGoods_当前商品.品名);
                goods.拼音码 = py.ToUpper();
                int newID = 0;
                if (!Parameters.biz_Goods.Add(goods, ref newID))
                {
                    return "新增拆分目标商品失败。";
                }
                // The new ID comes back through the ref parameter, so the ratio below links to the
                // new row.
                goods.商品ID = newID;
            }

            Parameters.o_GoodsBili bili = new Parameters.o_GoodsBili();
            bili.上级商品ID = _oGoods_当前商品.商品ID;
            bili.下级商品ID = goods.商品ID;
            // The ratio is parsed from the same box that drives the result preview.
            bili.拆分比例 = Frame.DataType.strToDecimal(txt_拆分比例.Text);
            if (Parameters.biz_GoodsBili.Save(bili))
            {
                return "";
            }
            return "保存拆分比例失败。";

        }
    }
}
