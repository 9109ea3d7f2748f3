/*
 * Lets the user pick one outbound order ticket from a grid and returns its ID through the public
 * _strPiaoID field when the dialog closes with OK. On load the date range is reset to today, and
 * RefreshData_Piao fills the grid from a joined query over the ticket, order, customer and
 * operator tables, filtered by date and, once one is chosen, by customer. Pressing Enter in the
 * grid or double-clicking it runs the same confirmation as the OK button: the selected row's
 * hidden ticket ID is looked up through biz_Piao_Out_Order, and only a found ticket closes the
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Parameters;
using Frame;

namespace Common
{
    public partial class FrmD_ChoosePiaoOutOrder : FrmBaseDialog
    {
        /// <summary>
        /// 业务类型
        /// </summary> 
       public string _strPiaoType;
        /// <summary>
        /// 业务状态
        /// </summary> 
       public string _strPiaoState;

       /// <summary>
       /// 选择的票
       /// </summary>
       public string _strPiaoID;
       /// <summary>
       /// Customer chosen through btn_选择顾客; null means no customer condition is added to the query.
       /// </summary>
       private o_Customer _oCustomer;
       
       #region 构造函数
        public FrmD_ChoosePiaoOutOrder(bool Is_允许选中已审核的票)
        {
            _strPiaoType = "入库票据选择";
            _strPiaoID = "";
            // Draft state makes Load hide the filter panel and the operator column, unless the
            // caller assigns another state before the form loads.
            _strPiaoState = EState.kDraft;

            InitializeComponent();
        }

        #endregion
       private  void FrmD_ChoosePiaoOutOrder_Load(object sender, EventArgs e)
        {
            // Columns come only from the designer and are bound by DataPropertyName, so query
            // fields without a column, such as 单据日期 and 审核时间, are not shown.
            dgv_票.AutoGenerateColumns = false;
            
            // Overrides the designer's fixed dates so the first query covers today only.
            dtp_日期._BeginDate = DateTime.Now.Date;
            dtp_日期._EndDate = DateTime.Now.Date;

            if (_strPiaoState == EState.kDraft)
            {
                // The column is removed by name, so in draft state no later code may look up 操作员
                // in the grid.
                dgv_票.Columns.Remove("操作员");
                panel_已收款.Visible = false;
            }
            RefreshData_Piao();
        }

        private void FrmD_ChoosePiaoOutOrder_Shown(object sender, EventArgs e)
        {
            // Focus is set again here because a control cannot take focus before the form is
            // visible, which is the case during Load.
            dgv_票.Focus();
        }

        //更新全部票单
        private void RefreshData_Piao()
        {
            string strSql = "";
            string sql = "";

            // Dates are widened to whole days: with begin and end both today, the range runs from
            // today 00:00:00 to 23:59:59 inclusive.
            sql += String.Concat(new String[] {@" Select T1.订单票ID,T1.票据号码 As 票号,T2.单据号,T1.单据日期,T3.顾客名称 As 顾客,T1.品种数,T1.订单金额,
                                    T5.姓名 As 操作员,T4.生效时间 As 审核时间,T6.姓名 As 经办人,T1.备注
                                From Tz_Piao_Out_Order T1 Inner Join Tz_Out_Order T2
                                    On T1.订单票ID = T2.票ID 
	                                left join Tz_Piao_Out T22 on T1.票ID = T22.票ID
                                left Join o_Customer T3 
                                    On T1.顾客ID = T3.顾客ID 
                                Left Join Sys_Operator T4 
                                    On T1.审核人 = T4.员工ID
                                Left Join Sys_Operator T5 
                                    On T1.制单人 = T5.员工ID
                                Left Join Sys_Operator T6
                                    On T1.经办人 = T6.员工ID
                                Where T1.单据日期 Between '", dtp_日期._BeginDate.ToString("yyyy-MM-dd")," 00:00:00' and '",dtp_日期._EndDate.ToString("yyyy-MM-dd"),@" 23:59:59' ",
                                   " "});

            if (_oCustomer != null)
            {
                // The numeric ID is appended as text after the date condition, so the fragment
                // must start with and.
                strSql = String.Concat(new String[] { "  and T1.顾客ID = " , _oCustomer.顾客ID.ToString() });
                sql += strSql;
            }
            DataSet dst = null;
            dst = new db_Piao_Out_Order().SelectPiaoInfoByCond(sql);
            
            // A null result clears the grid, leaving RowCount at zero so confirmation then does
            // nothing.
            if (dst != null)
            {
                dgv_票.DataSource = dst.Tables[0];
            }
            else
            {
                dgv_票.DataSource = null;
            }
            dgv_票.Focus();
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            o_Piao_Out_Order _oPiao;
            if (dgv_票.RowCount < 1)
            {
                return;
            }
            if (dgv_票.SelectedRows.Count < 1)
            {
                return;
            }
           
            // 订单票ID is hidden but still in the grid's columns, so its cell can be read by name.
            // The field is written before the lookup, so it keeps this ID even when the lookup
            // fails and the dialog stays open.
            _strPiaoID = dgv_票.SelectedRows[0].Cells["订单票ID"].Value.ToString();
           
            _oPiao = biz_Piao_Out_Order.Query_oByID(_strPiaoID);
            // An unknown ID shows a message and keeps the dialog open; btn_Ok's DialogResult is
            // None, so only the explicit OK assignment below closes the form.
            if (_oPiao == null)
            {
                MessageBox.Show("选择的票据ID为空"+_strPiaoID);
                return ;
            }

            //符合要求，则返回OK
            this.DialogResult = DialogResult.OK;
           this.Close();
        }

        private void dgv_票_KeyDown(object sender, KeyEventArgs e)
        {
            //选中键盘回车键
            if (e.KeyCode == Keys.Return)
            {
                // Routes Enter through the OK button so keyboard confirmation runs the same
                // checks.
                btn_Ok.PerformClick();
            }
        }

        private void dgv_票_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btn_Ok.PerformClick();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData_Piao();
        }

        private void btn_选择顾客_Click(object sender, EventArgs e)
        {
            //显示选择顾客窗口
            if(btn_选择顾客.Text == "取消选择")
            {
                // The button text doubles as the toggle state: 取消选择 means a customer is set, so
                // this click clears the filter and restores the button.
                _oCustomer = null;
                btn_选择顾客.Text = "选择顾客";
                txt_顾客.Text = "";
            }
            else
            {
                FrmD_ChooseCustomer _fcus = new FrmD_ChooseCustomer();
                _fcus._Allow_添加顾客 = false;
               
                // Cancelling the chooser leaves the previous customer and button text unchanged;
                // the grid is not refreshed until 查询 is pressed.
                if (_fcus.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    _oCustomer = _fcus.oCustomer;
                    txt_顾客.Text = _fcus.oCustomer.顾客名称;
                    btn_选择顾客.Text = "取消选择";
                }
       }
        }


        private void txt_票号_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                RefreshData_Piao();
            }
        }


        private void dgv_票_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            o_Piao_Out_Order _oPiao;
            if (dgv_票.RowCount < 1)
            {
                return;
            }
            if (dgv_票.SelectedRows.Count <= 0)
            {
                return;
            }
            // Same lookup and close rule as btn_Ok_Click; a double-click anywhere in the grid
            // confirms the currently selected row.
            _strPiaoID = dgv_票.SelectedRows[0].Cells["订单票ID"].Value.ToString();
           
            _oPiao = biz_Piao_Out_Order.Query_oByID(_strPiaoID);
            if (_oPiao == null)
            {
                MessageBox.Show("选择的票据ID为空" + _strPiaoID);
                return;
            }

            //符合要求，则返回OK
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
