/*
 * A supplier picker dialog. On load it fills the grid from v_Supplier, filtered by the search box,
 * and it filters again on every text change or Enter. The user confirms a row with OK, a
 * double-click or Enter in the grid. The row's 供应商ID is then resolved through
 * biz_Supplier.Query_oByID into oSupplier, and the dialog closes with OK. Up and Down typed in the
 * search box move the grid's row, so the user can keep typing while choosing. sPIM and
 * _Allow_添加供应商 must be set before the form loads, because Load is the only place they are read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_ChooseSupplier : FrmBaseDialog
    {
        /// <summary>
        /// Initial search text, copied into txt_拼音码 on Load.
        /// </summary>
        public string sPIM = "";
        /// <summary>
        /// Supplier read for the selected row; callers read it after ShowDialog returns OK.
        /// </summary>
        public o_Supplier oSupplier;

        #region _Allow_添加供应商
        /// <summary>
        /// When false, SetAddEnable disables the add button even if the operator has the right.
        /// </summary>
        public bool _Allow_添加供应商 = true;

        #endregion

        #region 构造函数
        public FrmD_ChooseSupplier()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件


        #region Load()
        private void FrmD_ChooseSupplier_Load(object sender, EventArgs e)
        {
            // A non-empty value raises TextChanged here, which already runs RefreshData once
            // before the call below.
            this.txt_拼音码.Text = this.sPIM;
            // Columns come from the designer and bind by DataPropertyName; without this, the grid
            // would add a column for every field of the view.
            this.dgv_Main.AutoGenerateColumns = false;

            RefreshData();

            this.txt_拼音码.Select();
            this.txt_拼音码.Focus();

            SetAddEnable();
        }
        #endregion

        #region 刷新数据()
        private void RefreshData()
        {
            string strSql = "select * from v_Supplier";
            string strNo = this.txt_拼音码.Text;
            // Special characters are filtered first; any remaining ' is doubled so the term stays
            // inside the SQL string literals below.
            strNo = CommonBiz.To_过滤特殊字符(strNo).Replace("'", "''");


            //方便按人名查询
            if (strNo.Trim() != "")
            {
                // One term matches 供应商ID exactly, or a substring of 拼音码, 名称 or 联系人, with default
                // suppliers first; a blank term leaves the query unfiltered and unordered.
                strSql = string.Format(@"{0} where 供应商ID='{1}' or 拼音码 like '%{1}%' or 名称 like '%{1}%' or 联系人 like '%{1}%' order by 默认供应商 desc", strSql, strNo);
            }

            db_Supplier dbSupplier = new db_Supplier();
            DataSet ds = dbSupplier.Select_供应商(strSql);
            if (ds != null)
            {
                this.dgv_Main.DataSource = ds.Tables[0];
                // A row count equal to the nonzero limit is read as a cut-off list: with a limit
                // of 100, 100 rows show the hint and 99 hide it.
                if (global_Set.i顾客供应商显示数量 != 0 && this.dgv_Main.RowCount == global_Set.i顾客供应商显示数量)
                {
                    this.lb_提示.Text = "数据记录太多,只显示前 " + global_Set.i顾客供应商显示数量.ToString() + " 行,请输入关键字查询！";
                    this.lb_提示.Visible = true;
                }
                else
                {
                    this.lb_提示.Visible = false;
                }
            }
            else
            {
                // A null DataSet clears the grid and hides the hint.
                this.dgv_Main.DataSource = null;
                this.lb_提示.Visible = false;
            }
        }
        #endregion

        #region 确定
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The grid has MultiSelect off, so there is at most one selected row.
            if (this.dgv_Main.SelectedRows.Count > 0)
            {
                if (this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value != null)
                {
                    this.oSupplier = biz_Supplier.Query_oByID(this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString());
                }
            }

            if (this.oSupplier != null)
            {
                // btn_Ok has DialogResult None, so only this line closes the form; after the
                // message box the dialog stays open.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("请先选择正确的供应商", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        #region dgv_Main 双击单元格
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Goes through btn_Ok_Click, so a double-click follows the same rules as OK.
            this.btn_Ok.PerformClick();
        }
        #endregion

        #region FrmD_ChooseSupplier KeyDown
        private void FrmD_ChooseSupplier_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview is on, so Escape reaches the form from any focused control.
                this.DialogResult = DialogResult.Cancel;
            }
        }
        #endregion

        #region dgv_Main KeyDown
        private void dgv_Main_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btn_Ok_Click(sender, e);
            }
        }
        #endregion

        #region txt_拼音码 KeyDown


        private void txt_拼音码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Queries again even though TextChanged has already refreshed for the current
                // text.
                RefreshData();
            }
            if (e.KeyCode == Keys.Up)
            {
                if (this.dgv_Main.CurrentCell == null) { return; }
                if (this.dgv_Main.CurrentCell.RowIndex > 0)
                {
                    // Moving CurrentCell with FullRowSelect also changes the selected row that OK
                    // reads; the index check keeps the move inside the first and last rows.
                    this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.CurrentCell.RowIndex - 1].Cells["名称"];
                }
                // Marked handled so the text box does not act on the arrow key itself.
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Down)
            {
                if (this.dgv_Main.CurrentCell == null) { return; }
                if (this.dgv_Main.CurrentCell.RowIndex < this.dgv_Main.Rows.Count - 1)
                {
                    this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.CurrentCell.RowIndex + 1].Cells["名称"];
                }
                e.Handled = true;
            }
        }
        #endregion

        #region 窗体 Shown
        private void FrmD_ChooseSupplier_Shown(object sender, EventArgs e)
        {
            this.txt_拼音码.SelectAll();
            this.txt_拼音码.Focus();
        }
        #endregion

        #region txt_拼音码 txtTextChange
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            this.RefreshData();
        }
        #endregion
        #region 添加供应商
        private void btn_添加供应商_Click(object sender, EventArgs e)
        {
            Add();
        }
        #endregion
        #region Add Method
        private void Add()
        {
            o_Supplier poSupplier = null;

            FrmD_InputSupplier of = new FrmD_InputSupplier();
            of._oSupplier = poSupplier;
            of._strOperatorType = Constant.operatorType_Add;

            // Any result other than Cancel reloads the grid so the new supplier can appear.
            if (of.ShowDialog() != DialogResult.Cancel)
            {
                this.RefreshData();
                return;
            }
        }
        #endregion

        #region 根据权限设置添加供应商按钮是否可用
        private void SetAddEnable()
        {
            // The button ends up enabled only when the operator has the 供应商管理 right and
            // _Allow_添加供应商 is still true.
            bool rt = biz_Right.os_NowOperatorRights.HaveRight("供应商管理", "");
            if (rt)
            {
                if (rt)
                {
                    this.btn_添加供应商.Enabled = true;
                }
                else
                {
                    this.btn_添加供应商.Enabled = false;
                }
            }
            else
            {
                this.btn_添加供应商.Enabled = false;
            }
            if (!_Allow_添加供应商)
            {
                this.btn_添加供应商.Enabled = false;
            }

        }
        #endregion
        #endregion

        #region btn_查看附加信息_Click(object sender, EventArgs e)
        private void btn_查看附加信息_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.SelectedRows.Count > 0)
            {
                if (this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value != null)
                {
                    // Writes oSupplier as OK does, so the supplier viewed here stays in that
                    // field; the grid is not reloaded after the edit form closes.
                    oSupplier = biz_Supplier.Query_oByID(this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString());
                }
            }
            if (this.oSupplier != null)
            {
                FrmD_InputSupplier of = new FrmD_InputSupplier();
                of._oSupplier = this.oSupplier;
                of._strOperatorType = Constant.operatorType_Modify;
                of.ShowDialog();
            }
            else
            {
                MessageBox.Show("请先选择正确的供应商", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }
        #endregion

        #region 重载Dispose
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, then the base dialog
            // disposes its own parts.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
