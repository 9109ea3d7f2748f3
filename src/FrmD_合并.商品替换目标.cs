/*
 * Lets the user pick a target product and merge the source product into it. One of two
 * constructors opens the form: from the product archive query form (父窗体) or from the barcode
 * product form (FrmD_商品基础). Each constructor loads the V_Goods rows other than the source into
 * cbo_商品, formats the spec and unit combos through the caller's binder, and records the caller
 * type in int_父窗口类型. Load and the name combo fill the detail fields from the cached goods table.
 * The Yes button checks warehouse rights, asks for confirmation, runs the merge steps that match
 * the caller type, and then closes the form with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 窗体：合并商品
    /// 功能：支持商品合并
    /// </summary>
    public partial class FrmD_合并 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Source product ID. Only the archive constructor sets it. It is the key for the rights
        /// check, the existence check and every merge call.
        /// </summary>
        private object 商品ID;                  //商品ID                    ====仅在从源商品合并到目标商品时赋值
        private object 目标商品ID;              //从源商品合并到的目标商品ID;    目标商品名;   ====同上
        private FrmD_商品基础 FrmD_商品基础;    //====仅在从条码框【合并】时赋值
        private FrmD_查询 父窗体;               //===仅在从商品档案中【合并】时赋值
        /// <summary>
        /// Chooses the merge path in btn_是_Click. With 1, the stock-excluding ID replacement runs
        /// first and the stock merge procedure second. With 2, sp_合并商品 runs and the caller's
        /// barcode may then be saved.
        /// </summary>
        private int int_父窗口类型 = 1;   //从商品档案中为1，从条码框中为2；

        /// <summary>
        /// Data source for cbo_商品. The designer binds its display member to 品名 and its value member
        /// to 商品ID.
        /// </summary>
        DataTable dt_商品 = null;
        /// <summary>
        /// 初始化窗体（替换第1组）
        /// </summary>
        /// <param name="_商品ID">商品ID</param>
        /// <param name="_商品名称">商品名称</param>
        /// <param name="_thisForm">父窗体</param>
        public FrmD_合并(int _商品ID, string _商品名称, FrmD_查询 _thisForm) //该窗体从商品档案中打开
        {
            try
            {
                // Creates the controls, so it must run before any line below touches them.
                InitializeComponent();
                商品ID = _商品ID;
                父窗体 = _thisForm;
                // Excludes the source ID from the list, so the source can't be picked as its own
                // target.
                dt_商品 = _thisForm.frm_connDLL.Get_DataTable("select * from V_Goods where 商品id!=" + 商品ID + " order by 名称");
                this.cbo_商品.DataSource = dt_商品;

                // Takes the parent binder's format delegate and calls it at once on cbo_规格. The
                // next pair does the same for cbo_单位.
                this.UBtn_小写弹起.Static_cbo_format = 父窗体.DL_bsp按拼音_CboGbspDataBind.StaticComboFormat;
                this.UBtn_小写弹起.Static_cbo_format(this.cbo_规格);

                this.UBtn_小写弹起1.Static_cbo_format = 父窗体.DL_bsp按拼音_CboGbspDataBind.StaticComboFormat;
                this.UBtn_小写弹起1.Static_cbo_format(this.cbo_单位);

                this.cbo_商品.SelectedValue = DataType.int_from_obj(商品ID);   //默认选择第1个
                int_父窗口类型 = 1;
            }
            catch (Exception)
            {
                // A failure anywhere above only shows a message. The form is still constructed and
                // may be partly set up.
                MessageBox.Show("窗体初始化错误");
            }
        }

        public FrmD_合并(FrmD_商品基础 _FrmD_商品基础) // 该窗体从条码框打开
        {
            InitializeComponent();
            try
            {
                FrmD_商品基础 = _FrmD_商品基础;
                // Reads the source ID from the first row of the caller's dt_商品. An empty table
                // throws here and lands in the catch.
                dt_商品 = FrmD_商品基础.frm_connDLL.Get_DataTable("select * from V_Goods where 商品id!=" + FrmD_商品基础.dt_商品.Rows[0]["商品ID"] + " order by 名称"); //非本商品ID
                this.cbo_商品.DataSource = dt_商品;

                this.UBtn_小写弹起.Static_cbo_format = FrmD_商品基础.DL_bsp按拼音_CboGbspDataBind.StaticComboFormat;
                this.UBtn_小写弹起.Static_cbo_format(this.cbo_规格);

                this.UBtn_小写弹起1.Static_cbo_format = FrmD_商品基础.DL_bsp按拼音_CboGbspDataBind.StaticComboFormat;
                this.UBtn_小写弹起1.Static_cbo_format(this.cbo_单位);

                this.cbo_商品.SelectedValue = DataType.int_from_obj(FrmD_商品基础.dt_商品.Rows[0]["商品ID"]);   //默认选择第1个    

                // Prefills the barcode box with the trimmed text from the caller's barcode input.
                this.tb_商品条码.Text = Convert.ToString(FrmD_商品基础.tb_bar条码输入框条码输入.Text.Trim());

                int_父窗口类型 = 2;
            }
            catch (Exception ex)
            {
                MessageBox.Show("窗体初始化错误" + ex);
            }
        }

        private void FrmD_商品替换目标_Load(object sender, EventArgs e)
        {
            // Scans the cached goods for the first item whose ID equals the combo's selected
            // value. When one matches, it fills name, spec, unit and price and moves focus to Yes.
            // When none matches, the designer defaults stay.
            foreach (o_Goods item in Frame.biz_Goods.ht_Goods.Values)
            {
                if (item.商品ID == DataType.int_from_obj(this.cbo_商品.SelectedValue))
                {
                    this.PM_DL_bsp按拼音_Goods_Name.Text = item.品名;

                    this.cbo_规格.Text = item.规格;
                    this.cbo_单位.Text = item.单位;
                    // The "n" format uses group separators and two decimals in the current
                    // culture, so 1234.5 becomes "1,234.50".
                    this.num_零售价.Text = String.Format("{0:n}", item.零售价);

                    Frame.FocusHelper.Focus(btn_是);   //使光标在“是”按钮上
                    break;
                }
            }
        }

        #region ===绑定商品品名下拉框，并默认选择第1个

        /// <summary>
        /// Finds 商品 rows through dbo.f_GetPingYin(名称), comparing against the selected item
        /// upper-cased with single quotes doubled so the text stays inside the SQL literal. It
        /// returns on no rows. It then uses the first cached item with the first row's ID whose
        /// warehouse the operator holds the 商品仓库 right for.
        /// </summary>
        private void PM_DL_bsp按拼音_Goods_Name_SelectedIndexChanged(object sender, EventArgs e)
        {
            object tb_name_str = PM_DL_bsp按拼音_Goods_Name.SelectedItem;  //获取当前文本

            DataTable 当前dt = 两库之一.Get_DataTable("select * from 商品 where dbo.f_GetPingYin(名称)='" + (Convert.ToString(tb_name_str)).ToUpper().Replace("'", "''") + "'");  //按第1条显示其商品详情
            if (两库之一.该条记录集没有记录(当前dt)) return;

            foreach (o_Goods item in Frame.biz_Goods.ht_Goods.Values)
            {
                //判断【库存表】中是否有当前商品
                if (item.商品ID == DataType.int_from_obj(当前dt.Rows[0]["商品ID"]) &&
                    Parameters.biz_Right.os_NowOperatorRights.HaveRight("商品仓库", item.仓库名称))//===目前只判断第1条
                {
                    this.cbo_商品.SelectedValue = item.商品ID;

                    this.cbo_规格.Text = item.规格;
                    this.cbo_单位.Text = item.单位;
                    this.num_零售价.Text = String.Format("{0:n}", item.零售价);

                    this.tb_拼音码.Text = item.助记码;
                    this.tb_商品条码.Text = item.条码表条码;

                    // Places the caret after the last barcode character.
                    this.tb_商品条码.SelectionStart = this.tb_商品条码.Text.Length;

                    break;
                }
            }
        }
        #endregion



        /// <summary>
        /// Set on each Yes click from 目标商品ID, or from 商品ID when that is null. It is passed as the
        /// second argument to sp_合并商品.
        /// </summary>
        int int_当前商品ID;

        /// <summary>
        /// 实现商品合并
        /// </summary>
        private void btn_是_Click(object sender, EventArgs e)
        {
            #region ===赋值

            // Both sides go through DataType.int_from_obj, so the selected value and 目标商品ID are
            // compared as ints.
            if (DataType.int_from_obj(this.cbo_商品.SelectedValue) == DataType.int_from_obj(目标商品ID))   //,返回当前选择项的值成员
            {
                MessageBox.Show("对不起！由于您选择的目标商品名与源商品名相同，请重新选择目标商品。");
                return;
            }

            // Example: if 目标商品ID is null and 商品ID is 15, this is 15.
            int_当前商品ID = Convert.ToInt32(目标商品ID == null ? 商品ID : 目标商品ID);

            // The name comes from the caller's name box only when 目标商品ID is null and the form was
            // opened from the barcode form. Otherwise it comes from the name combo text.
            string str_目标商品名 = Convert.ToString(目标商品ID == null && FrmD_商品基础 != null ? FrmD_商品基础.tb_Goods_Name商品名输入框.Text.Trim() : PM_DL_bsp按拼音_Goods_Name.Text.Trim());
            // When 目标商品ID is null, the message is shown and execution continues into the merge
            // section.
            if (str_目标商品名.Length == 0 || PM_DL_bsp按拼音_Goods_Name.SelectedIndex == -1)       //目标商品名输入框为空 || 商品名下拉框没有选择项
            {
                MessageBox.Show("没有选择被替换的商品名！");
                if (目标商品ID != null) { this.PM_DL_bsp按拼音_Goods_Name.Focus(); return; }  //为了在【FrmD_查询窗体】中判断是否打开了本窗体而返回两种值
            }
            #endregion

            #region ===处理替换

            // If unchecked, nothing further happens and the dialog stays open.
            if (cbo_是否替换.Checked)
            {
                o_Goods goods相关表 = CommonBiz.Get_商品信息_通过ID(商品ID);  //根据“ID”查找对象
                o_Goods goods信息 = new o_Goods();

                // The rights check uses the source product's warehouse. Without the right, the
                // flow continues only if the goods table holds the ID, and no merge call runs on
                // that path.
                if (!两库之一.库房ID是否在权限内(goods相关表.仓库ID, "商品仓库"))   //在没有该权限内
                {
                    if (两库之一.商品库表.是否存在_商品ID(商品ID))   //商品库表中是info替换到这个商品库的信息，但库存表没权限
                    {
                        goods信息.商品ID = DataType.int_from_obj(商品ID);
                    }
                    else                                          //商品和库存都没权限
                    {
                        MessageBox.Show("对不起！此商品在限制能力之外，无法替换。");
                        return;
                    }
                }

                else  //在有该商品的权限内
                {
                    if (两库之一.商品库表.是否存在_商品ID(商品ID))
                    {
                        // In chain mode the merge calls are skipped, but the flow still reaches
                        // the grid update and the OK result.
                        if (Frame.global_Set.is_连锁模式)  //如果是连锁模式，则不需要替换
                        {
                            ;
                        }
                        else
                        {
                            // \r puts the second sentence of the prompt on a new line. Answering
                            // No leaves the dialog open.
                            string szMessage = "是否用源商品信息替换此商品分组信息库？\r若选择【是】,系统会清除原商品信息，只保留 “目标商品ID " + 商品ID + " - 新商品名: " + str_目标商品名 + "” 信息。";
                            if (MessageBox.Show(szMessage, "提示", MessageBoxButtons.YesNo) == DialogResult.No) return;

                            if (int_父窗口类型 == 1)
                            {
                                // Both steps run in this order, and either one returning false
                                // stops with a message before the second step or the close.
                                bool 合并1 = 两库之一.商品库表.排除库存_商品id替换(商品ID, "商品ID");
                                if (合并1 == false)
                                {
                                    MessageBox.Show("合并失败");
                                    return;
                                }
                                bool 合并2 = 两库之一.商品库表.EXEC_sp_merge_goods_in_stock(商品ID, this.cbo_商品.SelectedValue);
                                if (合并2 == false)
                                {
                                    MessageBox.Show("合并失败 排除库存_商品id替换");
                                    return;
                                }
                            }
                            else if (int_父窗口类型 == 2) //不替换源商品名，而条码不能重复
                            {
                                // Merges the products, then saves the caller's trimmed barcode
                                // against the source ID only when 是否存在_条码 reports it isn't there
                                // yet.
                                FrmD_商品基础.两库之一.sp_合并商品(商品ID, int_当前商品ID);  //用第1条源商品名去替换第2条商品名,调用存储过程，合并商品
                                if (FrmD_商品基础.两库之一.商品库表.是否存在_条码(FrmD_商品基础.tb_bar条码输入框条码输入.Text, Convert.ToInt32(商品ID)) == false) //不对原有条码进行替换
                                {
                                    bool 发送条码成功 = FrmD_商品基础.两库之一.商品库表.条码表.SaveData(商品ID, FrmD_商品基础.tb_bar条码输入框条码输入.Text.Trim());
                                    if (发送条码成功 == false)
                                    {
                                        MessageBox.Show("在商品基础窗体中发送条码失败");
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("合并失败，752行");
                        return;
                    }
                }
                // With a null target, the new name is written straight into the parent's current
                // grid row instead of reloading from the database. Both branches close with OK.
                if (目标商品ID == null)
                {
                    //===仅在商品档案中被调用
                    //移动当前选择行，显示修改后的数据，不从数据库获取
                    this.父窗体.dataGridView1.CurrentRow.Cells["codeDataGridViewTextBoxColumn"].Value = str_目标商品名;  //商品名
                    this.父窗体.dataGridView1.CurrentRow.Cells["名称"].Value = this.PM_DL_bsp按拼音_Goods_Name.Text;
                    this.DialogResult = DialogResult.OK;  //自动关闭本窗体
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
            #endregion
        }

        /// <summary>
        /// No also returns OK, so a caller can't tell Yes from No by DialogResult alone.
        /// </summary>
        private void btn_否_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
