/*
 * Shows customer types in a grid and lets the user add, copy, edit and delete them. Add and edit
 * share one dialog, FrmD_InputCustomerType, which gets a customer type object (null for a blank
 * new record) and an operator code: "A" for add, "M" for modify. Edit and copy look the record up
 * by the ID in the hidden 顾客类型ID column of the selected row. After a dialog that is not cancelled,
 * or a delete that returns no message, RefreshData rebinds the grid from the database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class Frm_CustomerType :FrmBaseFrame
    {
        /// <summary>
        /// Form name placed into the user messages for a missing object and for delete
        /// confirmation.
        /// </summary>
        private string _strObjectName = "Common.Frm_CustomerType";

        public Frm_CustomerType()
        {
            InitializeComponent();
        }

        private void Frm_CustomerType_Load(object sender, EventArgs e)
        {
            // With auto-generation off, the grid shows only the columns defined in the designer,
            // matched by DataPropertyName, and not every column of the bound table.
            this.dgv_Main.AutoGenerateColumns = false;
            this.RefreshData();
            this.dgv_Main.Select();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            this.Add(false);
        }

        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            this.Add(true);
        }

        /// <summary>
        /// True preloads the selected record into the dialog as a template; the dialog still gets
        /// operator code "A", so the result is a new record.
        /// </summary>
        private void Add(bool IsCopyNew)
        {
            Parameters.o_CustomerType empObject = null;

            if (IsCopyNew)
            {
                // No rows or no selection makes the call do nothing, with no message.
                if (this.dgv_Main.RowCount < 1)
                {
                    return;
                }
                if (this.dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }
                string strKey = this.dgv_Main.SelectedRows[0].Cells["顾客类型ID"].Value.ToString();
                empObject = (Parameters.o_CustomerType)Parameters.biz_CustomerType.Query_oByID(strKey);
                if (empObject == null)
                {
                    MessageBox.Show("作用对像" + this._strObjectName + "为空时提示");
                    return;
                }
            }
            else
            {
                empObject = null;
            }
            FrmD_InputCustomerType InputForm = new FrmD_InputCustomerType();
            InputForm._oCustomerType = empObject;
            InputForm._strOperatorType = "A";
            // Cancel means nothing changed, so the grid is not reloaded; any other result reloads
            // it.
            if (InputForm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            this.RefreshData();
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            this.Modification();
        }

        /// <summary>
        /// Called by both the modify button and a double-click on a grid cell.
        /// </summary>
        private void Modification()
        {
            Parameters.o_CustomerType empObject = null;
            if (this.dgv_Main.RowCount < 1)
            {
                return;
            }
            if (this.dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }
            string strKey = this.dgv_Main.SelectedRows[0].Cells["顾客类型ID"].Value.ToString();
            empObject = (Parameters.o_CustomerType)Parameters.biz_CustomerType.Query_oByID(strKey);
            if (empObject == null)
            {
                MessageBox.Show("作用对像" + this._strObjectName + "为空时提示");
                return;
            }
            FrmD_InputCustomerType Form = new FrmD_InputCustomerType();
            Form._oCustomerType = empObject;
            Form._strOperatorType = "M";
            if (Form.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            this.RefreshData();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.RowCount < 1)
            {
                return;
            }
            if (this.dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }
            // The confirmation shows the visible type name, while the delete itself uses the
            // hidden ID.
            if (MessageBox.Show("将删除 " + this._strObjectName + this.dgv_Main.SelectedRows[0].Cells["类型名称"].Value.ToString() + " 你确认删除吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // The ID cell text is converted to an int by the DataType helpers before the delete.
            int iKey = DataType.strToInt(DataType.string_from_obj(this.dgv_Main.SelectedRows[0].Cells["顾客类型ID"].Value.ToString()));
            string strMsg = Parameters.biz_CustomerType.删除顾客类型(iKey);
            // A non-empty returned string is shown as the failure reason, and the grid keeps its
            // current contents.
            if (strMsg != "")
            {
                MessageBox.Show(strMsg);
                return;
            }
            
            this.RefreshData();
        }

        private void RefreshData()
        {
            Parameters.biz_CustomerType.QueryAll();
            // The grid binds to the first table of the returned DataSet; a null DataSet clears the
            // grid.
            DataSet ds = (DataSet)new Parameters.db_CustomerType().SelectAll_百分率();
            if (ds != null)
            {
                this.dgv_Main.DataSource = ds.Tables[0];
            }
            else
            {
                this.dgv_Main.DataSource = null;
            }
        }
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.Modification();
        }
    }
}
