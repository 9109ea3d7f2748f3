/*
 * Shows the 小资料 records of one 小类 in a read-only grid and lets the operator add, edit or delete
 * them. The constructor checks the operator's right, and the Load handler either closes the form
 * or fills the grid, so the caller must set _strSmallClass and _strCaptionName after construction
 * but before showing the form. Add and edit open FrmD_InputSmallDoc, passing the class and an
 * operator-type string. Every successful add, edit or delete ends by reloading the whole grid
 * through RefreshData.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using System.Data;



namespace Common
{
    public partial class Frm_小资料 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Category filter used when querying and passed to the input dialog; null is treated as
        /// empty by RefreshData.
        /// </summary>
        public string _strSmallClass;
        public string _strCaptionName;
        private bool isHaveRight;

        #region 以下其它类型通用
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows 窗体设计器生成的私有类型

        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn MainID;

        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_添加;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        public Frm_小资料()
        {
            InitializeComponent();
            _strSmallClass = "";
            // The result is stored because Load needs it too; without the right the window starts
            // minimized and Load then shows the message and closes it.
            isHaveRight = CheckOperatorRight();
            if (!isHaveRight)
                WindowState = FormWindowState.Minimized;


            _strCaptionName = "";
        }
        /// <summary>
        /// Frm_Load
        /// </summary>
        private void Frm_小资料_Load(object sender, EventArgs e)
        {
            if (!isHaveRight)
            {
                MessageBox.Show("没有操作权限", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Close();
                return;
            }

            lb_Caption.Text = "常用字" + _strCaptionName;
            // Only the designer columns (名称, 序号 and the hidden MainID) are shown, bound by
            // DataPropertyName; with auto-generation on, the table's other columns would be
            // appended.
            dgv_Main.AutoGenerateColumns = false;

            RefreshData();
        }
        /// <summary>
        /// 检测操作员权限
        /// </summary>
        public bool CheckOperatorRight() //检测操作员权限
        {
            // Grants access only when the current operator holds the 小资料 right under 公告牌通用设置.
            return Parameters.biz_Right.os_NowOperatorRights.HaveRight("公告牌通用设置", "小资料");
        }
        /// <summary>
        /// 增加
        /// </summary>
        private void btn_添加_Click(object sender, EventArgs e)
        {
            FrmD_InputSmallDoc frm = new FrmD_InputSmallDoc();
            frm._strSmallDocType = _strSmallClass;
            frm._strOperatorType = "添加";
            // Add mode passes a null item, while edit mode passes the record it loaded.
            Parameters.o_doc_small_items odoc_small_items = null;
            frm._oItem = odoc_small_items;
            // Any result other than Cancel reloads the grid.
            if (frm.ShowDialog() != DialogResult.Cancel)
            {
                RefreshData();
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void btn_修改_Click(object sender, EventArgs e)
        {
            Modification();
        }
        /// <summary>
        /// Shared by the edit button, a cell double-click and the Enter key, so all three act on
        /// the first selected row.
        /// </summary>
        private void Modification()
        {
            if (dgv_Main.RowCount < 1)
                return;
            if (dgv_Main.SelectedRows.Count < 1)
                return;
            // The ID comes from the hidden MainID column, which every bound row carries.
            string strMainID = dgv_Main.SelectedRows[0].Cells["MainID"].Value.ToString();
            // The record is loaded again by ID so that one removed since the last refresh is
            // caught here rather than edited.
            Parameters.o_doc_small_items odoc_small_items = Parameters.biz_doc_small_items.Query_oByID(strMainID);
            if (odoc_small_items == null)
            {
                MessageBox.Show("信息已被删除，刷新数据！");
                return;
            }

            FrmD_InputSmallDoc frm = new FrmD_InputSmallDoc();
            frm._oItem = odoc_small_items;
            frm._strOperatorType = "修改";
            frm._strSmallDocType = _strSmallClass;
            if (frm.ShowDialog() == DialogResult.Cancel)
                return;
            RefreshData();

        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1)
                return;
            if (dgv_Main.SelectedRows.Count < 1)
                return;
            string strMainID = dgv_Main.SelectedRows[0].Cells["MainID"].Value.ToString();
            Parameters.o_doc_small_items odoc_small_items = Parameters.biz_doc_small_items.Query_oByID(strMainID);
            if (odoc_small_items == null)
            {
                return;
            }
            // Only OK proceeds; Cancel leaves the record and the grid untouched.
            if (MessageBox.Show("是否要删除:\n" + odoc_small_items.名称 + "？", "删除", MessageBoxButtons.OKCancel) != DialogResult.Cancel)
            {
                // When the delete fails, the grid is not reloaded.
                if (!Parameters.biz_doc_small_items.Delete(strMainID))
                {
                    MessageBox.Show("删除失败！");
                    return;
                }

                RefreshData();
            }
        }
        #endregion

        #region 自己添加的类型 RefreshData

        /// <summary>
        /// 刷新表格数据
        /// </summary>
        private void RefreshData()
        {
            Parameters.db_doc_small_items odb_doc_small_items = new Parameters.db_doc_small_items();
            // Single quotes are doubled so the class value stays inside the SQL literal; for
            // example a'b gives 小类='a''b' order by 序号, sorting rows by their 序号.
            string strCond = "小类='" + (_strSmallClass ?? "").Replace("'", "''") + "' order by 序号 ";
            System.Data.DataSet DS_Main = odb_doc_small_items.SelectByCond(strCond);

            if (DS_Main == null)
            {
                dgv_Main.DataSource = null;
                return;
            }
            if (DS_Main.Tables == null)
            {
                dgv_Main.DataSource = null;
                return;
            }
            // An empty result clears the grid instead of binding an empty table.
            if (DS_Main.Tables[0].Rows.Count <= 0)
            {
                dgv_Main.DataSource = null;
                return;
            }
            dgv_Main.DataSource = DS_Main.Tables[0];
        }
        #endregion

        #region 鼠标双击修改，键盘回车修改

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Modification();
        }

        /// <summary>
        /// Enter opens the editor for the selected row; returning false reports the key as not
        /// handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
                Modification();

            return false;


        }
        #endregion
    }
}
