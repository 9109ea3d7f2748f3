/*
 * Sets up a customer input dialog whose controls change with the restaurant type, the operator's
 * rights and the operator type. The constructor resets the operator-type, tree and ID fields and
 * reads permission "330" into _IsHave_顾客类型编辑权. It then calls setControl to pick which controls are
 * visible. The Load handler binds the payment combo, creates ListCustomerAppend, shows texts and
 * runs set_只读状态 last, so read-only mode overrides earlier Load steps. Because the constructor
 * clears _strOperatorType, callers must set it and _oCustomer after construction and before Load
 * for view mode and the points checkbox to take effect.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;

using Access;

namespace Common
{
    public partial class FrmD_InputCustomer : Frame.FrmBaseDialog
    {
        #region //Start of Constructor

        public FrmD_InputCustomer()
        {
            InitializeComponent();
            _strOperatorType = "";
            _CustomerTreeNumber = "";
            _CustomerTreeText = "";
            _strObjectName = "顾客";
            _str顾客ID = "";
            // The right is checked once, here, so this instance keeps the result for its lifetime.
            _IsHave_顾客类型编辑权 = Parameters.biz_Right.os_NowOperatorRights
                .HaveRight("Frame.UserControl_Customer.UserManagerControl", "330");

            this.setControl();
            lb_默认顾客.Text = "";
        }

        public void setControl()
        {
            // The two branches are mirror images, so exactly one of cb_选定价格 and cb_顾客类型 ends up
            // visible.
            if (SystemAccess.GetRestaurantType() == "内部部门")
            {
                lb_顾客类型.Text = "内部部门";
                this.btn_顾客类型.Visible = false;
                this.lb_折扣.Visible = false;
                this.txt_折扣.Visible = false;
                this.cb_选定价格.Visible = true;
                this.cb_顾客类型.Visible = false;
            }
            else
            {
                lb_顾客类型.Text = "顾客类型";
                this.btn_顾客类型.Visible = true;
                this.lb_折扣.Visible = true;
                this.txt_折扣.Visible = true;
                this.cb_选定价格.Visible = false;
                this.cb_顾客类型.Visible = true;
            }
        }

        #endregion// End of Constructor

        #region // Start of FrmD_InputCustomer_Load

        private void FrmD_InputCustomer_Load(object sender, EventArgs e)
        {
            cb_选定价格.SelectedIndex = 0;
            dgv_Main.Visible = false;

            // The checkbox is only made visible when points are enabled and there is either no
            // customer or one whose 是否积分 is 0; otherwise it keeps its designer visibility.
            if (SystemAccess.Is启用积分())
            {
                if (_oCustomer == null || _oCustomer.是否积分 == 0)
                {
                    chk_是否积分.Visible = true;
                }
            }

            txt_所属区域.AddIconButton("...");
            txt_分类.Text = _CustomerTreeText;
            this.Refresh_cb付款方式_and_欠款额(cb_默认付款方式);
            // This is set after the DataSource is bound, so it selects the row whose display text
            // matches.
            cb_默认付款方式.Text = "微信";
            ListCustomerAppend = new List<Parameters.o_CustomerAppend>();
            this.ShowTexts();
            set_附加信息();
            this.set_只读状态();
        }

        private void set_只读状态()
        {
            // Only the view operator type turns the dialog read-only; any other value, including
            // the empty default, leaves it editable.
            if (_strOperatorType != Parameters.Constant.operatorType_View)
            {
                return;
            }

            this.btn_Close.Visible = true;
            this.btn_小资料.Enabled = false;
            // With the constructor's default object name the caption becomes "顾客信息".
            this.lb_Caption.Text = _strObjectName + "信息";

            this.panel_Bottom.Visible = false;

            // Only direct children of this panel are visited. Matching is on the exact runtime
            // type name, so subclasses of these control types are left editable.
            foreach (object ob in this.tabControlPanel_顾客资料.Controls)
            {
                string str = ob.GetType().ToString();
                if (str == "Common.MyComboBox")
                {
                    ((MyComboBox)ob).Enabled = false;
                    ((MyComboBox)ob).EnabledForReading(false);
                }
                else if (str == "Frame.TextNumBox")
                {
                    ((Frame.TextNumBox)ob).ReadOnly = true;
                    ((Frame.TextNumBox)ob).Add修改mark(false);
                    ((Frame.TextNumBox)ob).BackColor = System.Drawing.Color.White;
                }
                else if (str == "DevComponents.Editors.DateTimeAdv.DateTimeInput")
                {
                    ((DevComponents.Editors.DateTimeAdv.DateTimeInput)ob).Enabled = false;
                }
                else if (str == "System.Windows.Forms.CheckBox")
                {
                    ((System.Windows.Forms.CheckBox)ob).Enabled = false;
                }
            }

            // On the 附加信息 panel only buttons are disabled.
            foreach (object ob in this.tabControlPanel_附加信息.Controls)
            {
                string str = ob.GetType().ToString();
                if (str == "DevComponents.DotNetBar.ButtonX")
                {
                    ((DevComponents.DotNetBar.ButtonX)ob).Enabled = false;
                }
            }

            this.btn_顾客类型.Enabled = false;
        }

        private void Refresh_cb付款方式_and_欠款额(MyComboBox cb_付款方式)
        {
            DataSet ds资产管理;

            string str_Filter = "编号 = '8TIanH_RUUaUm_Pq2Ouqsw'";

            // The result is cast to DataSet, and the binding below uses its first table, which
            // must have 名称 and 编号 columns.
            ds资产管理 = (DataSet)Frame.clsStatic_Method.GetTable_ByFilter(new Parameters.db_Finance_ZiChan(), str_Filter, true);

            cb_付款方式.DataSource = ds资产管理.Tables[0];
            cb_付款方式.DisplayMember = "名称";
            cb_付款方式.ValueMember = "编号";
        }

        #endregion //End of FrmD_InputCustomer_Load

    }
}
