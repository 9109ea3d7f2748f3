/*
 * Lets the user pick one customer and exposes it through oCustomer once the dialog closes with OK.
 * In normal mode the category tree and the search box both call RefreshData, which rebuilds an SQL
 * condition, runs it through db_Customer and binds the first table to the grid. In forced
 * card-swipe mode the tree is hidden, typing never refreshes, and only btn_Ok_Click runs an exact
 * barcode lookup. Callers may preset sPIM and _Allow_添加顾客 before showing the dialog.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    public partial class FrmD_ChooseCustomer : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Initial search text. Load copies it into the box only in normal mode.
        /// </summary>
        public string sPIM = "";
        /// <summary>
        /// Filled by Query_oByID from the selected row's hidden 顾客ID cell, by OK or by the
        /// view-info button.
        /// </summary>
        public o_Customer oCustomer;
        /// <summary>
        /// Load clears this when the operator lacks the add right. Nothing here ever sets it back
        /// to true.
        /// </summary>
        public bool _Allow_添加顾客 = true;

        public FrmD_ChooseCustomer()
        {
            InitializeComponent();
        }

        private void FrmD_ChooseCustomer_Load(object sender, EventArgs e)
        {
            this.dgv_Main.AutoGenerateColumns = false;
            this.dgvToolButton_顾客.set_精简模式();
            if (Frame.global_Set.Is_强制刷卡选顾客 == true)
            {
                this.dgv_Main.Left = this.customerTree.Left;
                // The tree is hidden, so the grid moves to the tree's left edge and takes almost
                // the full panel width.
                this.dgv_Main.Width = this.panel_Main.Width - 5;
                this.customerTree.Visible = false;
                lb_条码.Text = "";
                // Turns off clipboard shortcuts, so the box can only be filled by keystrokes.
                this.txt_拼音码.ShortcutsEnabled = false;
            }
            else
            {
                this.customerTree.Refresh_Tree();
                // Setting Text raises TextChanged, which already refreshes when the value changes.
                // The explicit call below covers an empty sPIM.
                txt_拼音码.Text = sPIM;
                RefreshData();
            }

            bool rt_add = biz_Right.os_NowOperatorRights.HaveRight(Parameters.Constant.openForm_RightPersonClient, Parameters.Constant.RightPersonClient_Add);
            if (_Allow_添加顾客 && rt_add == false)
            {
                _Allow_添加顾客 = false;
            }
            this.txt_拼音码.Select();
            this.txt_拼音码.Focus();
            SetAddEnable();
        }

        private void RefreshData()
        {
            string sql = "";
            // Doubles single quotes for the SQL literal, so O'Neil becomes O''Neil.
            string key = txt_拼音码.Text.Replace("'", "''");
            if (Frame.global_Set.Is_强制刷卡选顾客 == true)
            {
                // Empty text adds no condition. Otherwise the barcode must match exactly.
                if (txt_拼音码.Text.Trim() != "")
                {
                    sql = sql + " and cc.条码=" + "'" + key + "'";
                }
            }
            else
            {
                if (txt_拼音码.Text.Trim() != "")
                {
                    // For key "ab" this gives " and (cc.拼音码 like '%ab%' or ... or cc.证件号码 like
                    // '%ab%')" across five columns.
                    string[] sqls = new string[12];
                    sqls[0] = sql;
                    sqls[1] = " and (cc.拼音码 like '%";
                    sqls[2] = key;
                    sqls[3] = "%' or cc.名称 like '%";
                    sqls[4] = key;
                    sqls[5] = "%' or cc.条码 like '%";
                    sqls[6] = key;
                    sqls[7] = "%' or cc.联系电话 like '%";
                    sqls[8] = key;
                    sqls[9] = "%' or cc.证件号码 like '%";
                    sqls[10] = key;
                    sqls[11] = "%')";
                    sql = string.Concat(sqls);
                }
                if (this.customerTree.Visible
                    && this.customerTree.SelectedNode != null
                    && this.customerTree.SelectedNode.Level != 0
                    && this.customerTree.SelectedNode.Tag != null)
                {
                    Parameters.o_CustomerTree ot = (Parameters.o_CustomerTree)this.customerTree.SelectedNode.Tag;
                    // The root level and nodes with 分类ID 0 or less add no filter. Otherwise a
                    // prefix match keeps codes starting with the node's code, so "01" matches "01"
                    // and "0103".
                    if (ot.分类ID > 0)
                    {
                        string code = (ot.分类编号 + "").Replace("'", "''");
                        sql = sql + " and cc.分类编号 like '" + code + "%'";
                    }
                }
            }

            Parameters.db_Customer dbCustomer = new Parameters.db_Customer();
            DataSet ds = dbCustomer.SelectCustomerByCond(sql, true);
            if (ds == null)
            {
                this.dgv_Main.DataSource = null;
                lb_提示.Visible = false;
            }
            else
            {
                this.dgv_Main.DataSource = ds.Tables[0];
                // With a limit of 200, exactly 200 rows shows the cap hint and 199 hides it. A
                // limit of 0 never shows it.
                if (Frame.global_Set.i顾客供应商显示数量 != 0 && this.dgv_Main.RowCount == Frame.global_Set.i顾客供应商显示数量)
                {
                    this.lb_提示.Text = "数据显示为指定打印机张数,\r\n\r\n最大返回零售商为" + Frame.global_Set.i顾客供应商显示数量.ToString() + "条;";
                    this.lb_提示.Visible = true;
                }
                else
                {
                    this.lb_提示.Visible = false;
                }
            }
            this.txt_拼音码.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // In forced mode this is the only refresh, and it needs more than two characters.
            // Shorter text keeps whatever list is already shown.
            if (Frame.global_Set.Is_强制刷卡选顾客 == true && txt_拼音码.Text.Length > 2)
            {
                RefreshData();
            }

            if (dgv_Main.RowCount <= 0 || dgv_Main.SelectedRows.Count <= 0)
            {
                MessageBox.Show("请选择一个顾客!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // None keeps the dialog open so the user can correct the choice.
                this.DialogResult = DialogResult.None;
                return;
            }

            if (dgv_Main.SelectedRows[0].Cells["顾客ID"].Value != null)
            {
                this.oCustomer = (Parameters.o_Customer)biz_Customer.Query_oByID(this.dgv_Main.SelectedRows[0].Cells["顾客ID"].Value.ToString());
            }
            if (this.oCustomer == null)
            {
                MessageBox.Show("请选择一个顾客!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.DialogResult = DialogResult.None;
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click goes through the same checks as OK.
            btn_Ok.PerformClick();
        }

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            if (Frame.global_Set.Is_强制刷卡选顾客 == true)
            {
                return;
            }
            RefreshData();
        }

        private void btn_添加顾客_Click(object sender, EventArgs e)
        {
            FrmD_InputCustomer fd = new FrmD_InputCustomer();
            fd._oCustomer = null;
            fd._strOperatorType = Parameters.Constant.operatorType_Add;

            // Any result other than Cancel puts the new customer's 拼音码 into the box. In normal
            // mode that refreshes the list, so the new customer can be found.
            if (fd.ShowDialog() != DialogResult.Cancel)
            {
                this.txt_拼音码.Text = fd._oCustomer.拼音码;
            }
        }

        private void SetAddEnable()
        {
            // Only disables the button and never re-enables it.
            if (_Allow_添加顾客 == false)
            {
                this.btn_添加顾客.Enabled = false;
            }
        }

        private void btn_查看附加信息_Click(object sender, EventArgs e)
        {
            // With no selected row, any oCustomer set earlier is reused.
            if (dgv_Main.SelectedRows.Count > 0)
            {
                if (this.dgv_Main.SelectedRows[0].Cells["顾客ID"].Value != null)
                {
                    this.oCustomer = (Parameters.o_Customer)biz_Customer.Query_oByID(this.dgv_Main.SelectedRows[0].Cells["顾客ID"].Value.ToString());
                }
            }
            if (this.oCustomer == null)
            {
                MessageBox.Show("请选择一个顾客!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FrmD_InputCustomer fd = new FrmD_InputCustomer();
            fd._oCustomer = oCustomer;
            fd._CustomerTreeNumber = oCustomer.分类编号;
            fd._strOperatorType = Parameters.Constant.operatorType_Modify;
            fd.ShowDialog();
        }

        private void customerTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();
        }

        private void txt_拼音码_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Frame.global_Set.Is_强制刷卡选顾客 == false)
            {
                return;
            }
            // In forced mode, a key more than 32 ms after the previous one clears the box before
            // that key is added. Keys 10 ms apart, as from a card reader, keep building one code;
            // a 40 ms pause starts a new one.
            DateTime newDt = DateTime.Now;
            TimeSpan ts = newDt - _dt;

            if (ts.TotalMilliseconds > 32)
            {
                this.txt_拼音码.Clear();
            }
            _dt = newDt;
        }

        /// <summary>
        /// Time of the last key press, starting when the form is built. Only the forced-mode branch
        /// of KeyPress reads or updates it.
        /// </summary>
        DateTime _dt = DateTime.Now;

        private void txt_拼音码_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move the grid's current row while focus stays in the search box. They
            // target the 顾客名称 column because 顾客ID is hidden, and Handled stops the box from acting
            // on the key.
            if (e.KeyCode == Keys.Up)
            {
                if (dgv_Main.CurrentCell == null)
                {
                    return;
                }
                if (dgv_Main.CurrentCell.RowIndex > 0)
                {
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.CurrentCell.RowIndex - 1].Cells["顾客名称"];
                }
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Down)
            {
                if (dgv_Main.CurrentCell == null)
                {
                    return;
                }
                if (dgv_Main.CurrentCell.RowIndex < dgv_Main.Rows.Count - 1)
                {
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.CurrentCell.RowIndex + 1].Cells["顾客名称"];
                }
                e.Handled = true;
            }
            this.txt_拼音码.Focus();
        }
    }
}
