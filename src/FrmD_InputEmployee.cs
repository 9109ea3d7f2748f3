/*
 * Shows a dialog for adding or editing one employee record, driven by public fields the caller
 * sets before showing it. On load, ShowTexts checks the operation type and fills the controls from
 * _oEmployee or from defaults. In chain mode it also records whether the employee's ID is in this
 * machine's local list. OK runs Save, which checks that the name is not already used and rebuilds
 * _oEmployee from the controls. It then adds the record, or for "修改" optionally renames matching
 * stock-count records and modifies the employee in one transaction, and finally updates the
 * persisted local list.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    public class FrmD_InputEmployee : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Operation type set by the caller: "ADD" adds, "修改" edits, and an empty value disables
        /// the form on load.
        /// </summary>
        public string _strOperatorType = "";
        /// <summary>
        /// Record to show when editing. Save replaces it with a new object built from the controls,
        /// so after OK it holds the values that were saved.
        /// </summary>
        public Parameters.o_Employee _oEmployee = null;
        private string _strObjectName = global_Name.str_业务员;
        /// <summary>
        /// Text checked for "采购", "销售" and "库存" when adding, to pre-check the matching permission
        /// boxes.
        /// </summary>
        public string _str_员工类型 = "";
        /// <summary>
        /// Position of this employee's ID in the comma-separated local list, or -1 if absent.
        /// Get_是本机设置 sets it on load and Save_本机使用的业务员 reads it.
        /// </summary>
        public int int_存在本机使用数组下标 = -1;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.Label lb_姓名;
        private Frame.TextNumBox txt_姓名;
        private System.Windows.Forms.Label lb_性别;
        private System.Windows.Forms.Label lb_职务;
        private Frame.TextNumBox txt_职务;
        private System.Windows.Forms.Label lb_身份证号;
        private Frame.TextNumBox txt_身份证号;
        private System.Windows.Forms.Label lb_联系电话;
        private Frame.TextNumBox txt_联系电话;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_出生日期;
        private System.Windows.Forms.Label lb_员工ID;
        private Frame.TextNumBox txt_员工ID;
        private System.Windows.Forms.Label lb_住址;
        private Frame.TextNumBox txt_住址;
        private System.Windows.Forms.Label lb_出生日期;
        private System.Windows.Forms.Label lb_备注;
        private Frame.TextNumBox txt_备注;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_性别;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chk_采购管理权;
        private System.Windows.Forms.CheckBox chk_销售管理权;
        private System.Windows.Forms.CheckBox chk_库存管理权;
        private Frame.TextNumBox txt_折扣;
        private System.Windows.Forms.CheckBox chk_本地使用;

        public FrmD_InputEmployee()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The remarks box gets focus because pressing Enter there clicks OK through
        /// txt_员工备注_KeyDown.
        /// </summary>
        private void FrmD_InputEmployee_Load(object sender, EventArgs e)
        {
            this.ShowTexts();
            this.txt_备注.SelectAll();
            this.txt_备注.Focus();
        }

        /// <summary>
        /// The designer sets btn_Ok.DialogResult to None, so the dialog stays open on a failed save
        /// and closes with OK only after Save returns true.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.Save())
                this.DialogResult = System.Windows.Forms.DialogResult.OK; 
            else
                return ;
            this.Close();
        }

        #region 显示数据
        private void ShowTexts()
        {
            this.lb_Msg.Text = "";
            // Without an operation type, or when editing with no record, the main panel is
            // disabled and Save can't be reached.
            if (this._strOperatorType.Trim() == "")
            {
                this.lb_Msg.Text = "未指定操作类型.";
                this.panel_Main.Enabled = false;
                return;
            }

            this.lb_Caption.Text = _strOperatorType + this._strObjectName + "信息.";
            if (this._strOperatorType == "修改" && this._oEmployee == null)
            {
                this.lb_Msg.Text = "没有要修改的信息..";
                this.panel_Main.Enabled = false;
                return;
            }

            // Defaults come first so that an add with no record still shows a valid gender and a
            // 0.00 rate. An existing record then overwrites them.
            this.cb_性别.SelectedIndex = 0;
            this.txt_折扣.Text = "0.00";
            if (this._oEmployee != null)
            {
                this.txt_员工ID.Text = this._oEmployee.员工ID.ToString();
                this.txt_姓名.Text = this._oEmployee.姓名.ToString();
                this.cb_性别.Text  = this._oEmployee.性别.ToString();
                this.txt_职务.Text = this._oEmployee.职务.ToString();
                this.txt_身份证号.Text = this._oEmployee.身份证号.ToString();
                this.txt_联系电话.Text = this._oEmployee.联系电话.ToString();
                this.txt_住址.Text = this._oEmployee.住址.ToString();
                this.dtp_出生日期.Text = this._oEmployee.出生日期.ToString();
                this.txt_备注.Text = this._oEmployee.备注.ToString();
                this.chk_采购管理权.Checked = this._oEmployee.采购管理权 == 1;
                this.chk_销售管理权.Checked = this._oEmployee.销售管理权 == 1;
                this.chk_库存管理权.Checked = this._oEmployee.库存管理权 == 1;
                // N2 gives two decimals, matching the box's DecimalPlaces of 2; a rate of 5 shows
                // as "5.00".
                this.txt_折扣.Text = this._oEmployee.提成比例.ToString("N2");
            }

            if (this._strOperatorType == "ADD")
            {
                if (this._str_员工类型.Contains("采购"))
                    this.chk_采购管理权.Checked = true;
                if (this._str_员工类型.Contains("销售"))
                    this.chk_销售管理权.Checked = true;
                if (this._str_员工类型.Contains("库存"))
                    this.chk_库存管理权.Checked = true;
            }
            // Runs last because it reads _oEmployee and sets chk_本地使用 after the permission boxes,
            // which the sales-box handler may have enabled or disabled.
            this.Get_是本机设置();
        }
        #endregion

        #region 数据合法性
        private bool Save()
        {
            string str_Sql = "";
            if (this.txt_姓名.Text.Trim() == "")
            {
                MessageBox.Show("请输入登录账号信息", "消息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_姓名.Focus();
                return false;
            }

            // Looks for another employee with the same trimmed name. Sql_转义 doubles single quotes,
            // so O'Neil becomes O''Neil inside the literal.
            str_Sql = "select * from " + Parameters.sys_TableName.str_Employee + " where 姓名 = '" + Sql_转义(this.txt_姓名.Text.Trim()) + "'";
            if (this._strOperatorType == "修改")
            {
                int int_ID;
                // When editing, the employee's own row is excluded. An ID that won't parse becomes
                // Int32.MinValue, so no row is excluded.
                if (!int.TryParse(this.txt_员工ID.Text, out int_ID))
                    int_ID = Int32.MinValue;
                str_Sql = str_Sql + " and 员工ID <> " + int_ID;
            }
            Parameters.os_Employee os = (Parameters.os_Employee)Parameters.biz_Employee.Query_osByCond(str_Sql);
            if (os != null && os.objs != null && os.objs.Length > 0)
            {
                MessageBox.Show("该姓名已经存在,请选择其他姓名或者修改其他信息!", "消息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_姓名.Focus();
                return false;
            }

            // From here str_Sql holds the label of the field being converted, so the catch can
            // report which field failed, such as "出生日期设置错误".
            str_Sql = "";
            this._oEmployee = new Parameters.o_Employee();
            try
            {
                if (this._strOperatorType == "修改")
                {
                    str_Sql = "员工ID";
                    this._oEmployee.员工ID = this.txt_员工ID.Text == "" ? Int32.MinValue : Convert.ToInt32(this.txt_员工ID.Text);
                }
                str_Sql = "姓名";
                this._oEmployee.姓名 = this.txt_姓名.Text;
                str_Sql = "性别";
                this._oEmployee.性别 = this.cb_性别.Text;
                str_Sql = "职务";
                this._oEmployee.职务 = this.txt_职务.Text;
                str_Sql = "身份证号";
                this._oEmployee.身份证号 = this.txt_身份证号.Text;
                str_Sql = "联系电话";
                this._oEmployee.联系电话 = this.txt_联系电话.Text;
                str_Sql = "住址";
                this._oEmployee.住址 = this.txt_住址.Text;
                str_Sql = "出生日期";
                this._oEmployee.出生日期 = DateTime.Parse(this.dtp_出生日期.Text != "" ? this.dtp_出生日期.Text : DateTime.MinValue.ToString("yyyy-MM-dd"));
                // An empty date text parses to DateTime.MinValue, which is before 2000-01-01, so
                // this throws and an empty birth date is rejected under the 出生日期 label.
                if (this._oEmployee.出生日期 < Convert.ToDateTime("2000-01-01") && this.dtp_出生日期.Text == "")
                    throw new Exception();
                str_Sql = "备注";
                this._oEmployee.备注 = this.txt_备注.Text;
                str_Sql = "采购管理权";
                this._oEmployee.采购管理权 = this.chk_采购管理权.Checked ? 1 : 0;
                str_Sql = "销售管理权";
                this._oEmployee.销售管理权 = this.chk_销售管理权.Checked ? 1 : 0;
                str_Sql = "库存管理权";
                this._oEmployee.库存管理权 = this.chk_库存管理权.Checked ? 1 : 0;
                str_Sql = "提成比例";
                // The TextChanged handler has already clamped this text to between 0 and 100.
                this._oEmployee.提成比例 = Frame.DataType.strToDecimal(this.txt_折扣.Text);
            }
            catch
            {
                MessageBox.Show(str_Sql + "设置错误");
                return false;
            }
            bool is_保存成功 = false;
            if (this._strOperatorType == "ADD")
            {
                is_保存成功 = Parameters.biz_Employee.Add(this._oEmployee);
                if (!is_保存成功)
                {
                    MessageBox.Show("添加失败");
                    return false;
                }
                this.Save_本机使用的业务员();
            }
            // "ADD" returns true here after a successful add. Any type other than "ADD" or "修改"
            // returns false without saving.
            if (this._strOperatorType != "修改")
                return is_保存成功;

            // Re-reads the stored row by ID. A null result means it was deleted, and the save
            // stops before any change.
            Parameters.o_Employee op = (Parameters.o_Employee)Parameters.biz_Employee.Query_oByID(this._oEmployee.员工ID.ToString());
            if (op == null)
            {
                MessageBox.Show("该员工已被修改或删除,用户信息不能保存!");
                return false;
            }

            // "不处理" is the default and leaves the stock-count records alone. The user is asked to
            // choose only when the name changed and at least one record still carries the old
            // name. Cancelling that choice aborts the whole save.
            string str_票名称处理方式 = "不处理";
            // The old name comes from the stored row rather than the form, so the rename matches
            // what the database currently holds.
            if (op.姓名 != this._oEmployee.姓名)
            {
                Parameters.o_Piao_Out op_ = (Parameters.o_Piao_Out)Parameters.biz_Piao_Out.Query_oByCond("select * from 数据库全表表名 where 盘点人 = '" + Sql_转义(op.姓名) + "'");
                if (op_ != null)
                {
                    FrmD_InputEmployee_名称重复 frm_多线程处理 = new FrmD_InputEmployee_名称重复();
                    if (frm_多线程处理.ShowDialog() == DialogResult.Cancel)
                        return false;
                    str_票名称处理方式 = frm_多线程处理.str_票名称处理方式;
                }
            }

            // All of the following statements share this one connection, so the rename and the
            // employee update commit or roll back together.
            Frame.Database.DBConnect _dbConnect = (Frame.Database.DBConnect)Frame.Database.base_db.dbFunction;
            try
            { 
                _dbConnect.BeginTransaction();

                if (str_票名称处理方式 != "不处理")
                {
                    string ss_sql = " update 数据库全表表名 set 盘点人 = '" + Sql_转义(this._oEmployee.姓名) + "' where 盘点人 = '" +
                        Sql_转义(op.姓名) + "'";
                    // "仅处理本月" limits the rename to records created this month.
                    if (str_票名称处理方式 == "仅处理本月")
                        ss_sql = ss_sql + " and 创建时间 >= '" + DateTime.Now.ToString("yyyy-MM-01") + "'";
                    _dbConnect.ExecuteSQL(ss_sql);
                }

                // A failed modify is turned into an exception so the catch rolls back any rename
                // already run in this transaction.
                if (!Parameters.biz_Employee.Modify(this._oEmployee))
                {
                    throw new Exception("修改员工信息错误");
                }

                _dbConnect.Commit();
                // Runs only after the commit, so the local list is not changed when the database
                // update fails.
                this.Save_本机使用的业务员();
                return true;
            }
            catch (Exception e)
            {
                _dbConnect.RollBack(e);
                return false;
            }
        }

        /// <summary>
        /// Maps null to an empty string and doubles each single quote for use inside a quoted SQL
        /// literal.
        /// </summary>
        private static string Sql_转义(string str)
        {
            return str == null ? "" : str.Replace("'", "''");
        }
        #endregion 
    
        private void txt_员工备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }

        /// <summary>
        /// Clamps the rate to between 0 and 100: "150" becomes "100" and "-3" becomes "0". Setting
        /// Text fires this handler again, which then finds the value in range.
        /// </summary>
        private void txt_折扣_TextChanged(object sender, EventArgs e)
        {
            decimal dec = 0;
            dec = Frame.DataType.decimal_from_obj(this.txt_折扣.Text);
            if (dec > 100)
                this.txt_折扣.Text = "100";
            if (dec < 0)
                this.txt_折扣.Text = "0";
        }

        /// <summary>
        /// In chain mode, local use is allowed only for employees with the sales right. Clearing
        /// that right also clears local use. Outside chain mode the box is hidden, so nothing
        /// changes.
        /// </summary>
        private void chk_销售管理权_CheckedChanged(object sender, EventArgs e)
        {
            if (!Frame.global_Set.is_连锁模式)
                return ;
            if (this.chk_销售管理权.Checked)
                this.chk_本地使用.Enabled = true;
            else
            {
                this.chk_本地使用.Enabled = false;
                this.chk_本地使用.Checked = false;
            }
        }

        #region 获取本机使用的业务员
        private void Get_是本机设置()
        {
            if (!Frame.global_Set.is_连锁模式)
            {
                this.chk_本地使用.Visible = false;
                return;
            }
            if (this._oEmployee != null)
            {
                // With a stored list of "3,7,12" and employee ID 7, the index becomes 1. For a new
                // employee with no record, the index stays at -1.
                string[] str_s = Frame.global_Set.str_本机业务员ID.Split(',');
                this.int_存在本机使用数组下标 = -1;
                for (int i = 0; i < str_s.Length;i++ )
                {
                    if (str_s[i] == this._oEmployee.员工ID.ToString())
                    {
                        this.int_存在本机使用数组下标 = i;
                        break ;
                    }
                }
            }
            this.chk_本地使用.Checked = this.int_存在本机使用数组下标 == -1 ? false : true;
        }
        #endregion
        #region 当前用户设置为本机业务员
        /// <summary>
        /// Updates the global comma-separated list so that it contains this employee's ID exactly
        /// when the local-use box is checked. It then persists the local settings. It returns true
        /// even if persisting fails, in which case only a message is shown.
        /// </summary>
        private bool Save_本机使用的业务员()
        {
            if (!Frame.global_Set.is_连锁模式)
                return true;

            // Appends the ID, adding a comma only when the list is non-empty: "" becomes "15" and
            // "3" becomes "3,15".
            if (this.chk_本地使用.Checked && this.int_存在本机使用数组下标 == -1)
            {
                if (Frame.global_Set.str_本机业务员ID != "")
                    Frame.global_Set.str_本机业务员ID = Frame.global_Set.str_本机业务员ID + ",";
                Frame.global_Set.str_本机业务员ID = Frame.global_Set.str_本机业务员ID + this._oEmployee.员工ID.ToString();
            }
            // Rebuilds the list without the entry at the index found on load. For "3,7,12" and
            // index 1 the result is "3,12".
            if (!this.chk_本地使用.Checked && this.int_存在本机使用数组下标 >= 0)
            {
                string[] str_s = Frame.global_Set.str_本机业务员ID.Split(',');
                string str_temp = "";
                for (int i = 0; i < str_s.Length; i++)
                {
                    if (i == this.int_存在本机使用数组下标)
                        continue;
                    if (str_temp != "")
                        str_temp = str_temp + ",";
                    str_temp = str_temp + str_s[i];
                }
                Frame.global_Set.str_本机业务员ID = str_temp;
            }

            if (!Frame.global_Set.SaveAll_LocalSetting())
                MessageBox.Show("保存连锁模式下,本机使用的业务员出现异常错误,此异常为本程序的Bug,请及时联系客服!!");
            return true;
        }
        #endregion     

        /// <summary>
        /// Releases the designer's component container before the base dialog disposes its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Builds the controls and places them on the panels inherited from the base dialog. The
        /// only events wired here are Load, OK click, the remarks KeyDown, the rate TextChanged and
        /// the sales-box CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_姓名 = new System.Windows.Forms.Label();
            this.txt_姓名 = new Frame.TextNumBox();
            this.lb_性别 = new System.Windows.Forms.Label();
            this.lb_职务 = new System.Windows.Forms.Label();
            this.txt_职务 = new Frame.TextNumBox();
            this.lb_身份证号 = new System.Windows.Forms.Label();
            this.txt_身份证号 = new Frame.TextNumBox();
            this.lb_联系电话 = new System.Windows.Forms.Label();
            this.txt_联系电话 = new Frame.TextNumBox();
            this.dtp_出生日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lb_员工ID = new System.Windows.Forms.Label();
            this.txt_员工ID = new Frame.TextNumBox();
            this.lb_住址 = new System.Windows.Forms.Label();
            this.txt_住址 = new Frame.TextNumBox();
            this.lb_出生日期 = new System.Windows.Forms.Label();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.cb_性别 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chk_采购管理权 = new System.Windows.Forms.CheckBox();
            this.chk_销售管理权 = new System.Windows.Forms.CheckBox();
            this.chk_库存管理权 = new System.Windows.Forms.CheckBox();
            this.txt_折扣 = new Frame.TextNumBox();
            this.chk_本地使用 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_出生日期)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 243);
            this.panel_Bottom.Size = new System.Drawing.Size(603, 51);
            this.panel_Bottom.TabIndex = 12;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(322, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(603, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(490, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(603, 40);
            this.lb_Caption.Text = "员工信息";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_员工ID);
            this.panel_Main.Controls.Add(this.cb_性别);
            this.panel_Main.Controls.Add(this.txt_姓名);
            this.panel_Main.Controls.Add(this.chk_本地使用);
            this.panel_Main.Controls.Add(this.chk_销售管理权);
            this.panel_Main.Controls.Add(this.chk_采购管理权);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.dtp_出生日期);
            this.panel_Main.Controls.Add(this.lb_出生日期);
            this.panel_Main.Controls.Add(this.chk_库存管理权);
            this.panel_Main.Controls.Add(this.lb_住址);
            this.panel_Main.Controls.Add(this.txt_住址);
            this.panel_Main.Controls.Add(this.lb_姓名);
            this.panel_Main.Controls.Add(this.lb_联系电话);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.lb_性别);
            this.panel_Main.Controls.Add(this.lb_员工ID);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.txt_折扣);
            this.panel_Main.Controls.Add(this.lb_职务);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_职务);
            this.panel_Main.Controls.Add(this.lb_身份证号);
            this.panel_Main.Controls.Add(this.txt_联系电话);
            this.panel_Main.Controls.Add(this.txt_身份证号);
            this.panel_Main.Size = new System.Drawing.Size(603, 294);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.txt_身份证号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_联系电话, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_身份证号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_职务, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_职务, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_折扣, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_员工ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_性别, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_联系电话, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_姓名, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_住址, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_住址, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_库存管理权, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_出生日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.dtp_出生日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_采购管理权, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_销售管理权, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_本地使用, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_姓名, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_性别, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_员工ID, 0);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(14, 19);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 6;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // lb_姓名
            // 
            this.lb_姓名.Location = new System.Drawing.Point(45, 18);
            this.lb_姓名.Name = "lb_姓名";
            this.lb_姓名.Size = new System.Drawing.Size(51, 20);
            this.lb_姓名.TabIndex = 38;
            this.lb_姓名.Text = "姓名";
            this.lb_姓名.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_姓名
            // 
            this.txt_姓名.allowDown = true;
            this.txt_姓名.allowEnter = true;
            this.txt_姓名.AllowNegative = true;
            this.txt_姓名.allowUp = true;
            this.txt_姓名.Border.Class = "TextBoxBorder";
            this.txt_姓名.DecimalPlaces = 0;
            this.txt_姓名.FocusHighlightEnabled = true;
            this.txt_姓名.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.全部字符;
            this.txt_姓名.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_姓名.Location = new System.Drawing.Point(100, 15);
            this.txt_姓名.MaxLength = 20;
            this.txt_姓名.Name = "txt_姓名";
            this.txt_姓名.Size = new System.Drawing.Size(187, 23);
            this.txt_姓名.TabIndex = 0;
            // 
            // lb_性别
            // 
            this.lb_性别.Location = new System.Drawing.Point(48, 46);
            this.lb_性别.Name = "lb_性别";
            this.lb_性别.Size = new System.Drawing.Size(48, 21);
            this.lb_性别.TabIndex = 39;
            this.lb_性别.Text = "性别";
            this.lb_性别.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_职务
            // 
            this.lb_职务.Location = new System.Drawing.Point(280, 18);
            this.lb_职务.Name = "lb_职务";
            this.lb_职务.Size = new System.Drawing.Size(94, 21);
            this.lb_职务.TabIndex = 45;
            this.lb_职务.Text = "职务";
            this.lb_职务.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_职务
            // 
            this.txt_职务.allowDown = true;
            this.txt_职务.allowEnter = true;
            this.txt_职务.AllowNegative = true;
            this.txt_职务.allowUp = true;
            this.txt_职务.Border.Class = "TextBoxBorder";
            this.txt_职务.DecimalPlaces = 0;
            this.txt_职务.FocusHighlightEnabled = true;
            this.txt_职务.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.全部字符;
            this.txt_职务.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_职务.Location = new System.Drawing.Point(378, 15);
            this.txt_职务.MaxLength = 10;
            this.txt_职务.Name = "txt_职务";
            this.txt_职务.Size = new System.Drawing.Size(187, 23);
            this.txt_职务.TabIndex = 7;
            // 
            // lb_身份证号
            // 
            this.lb_身份证号.Location = new System.Drawing.Point(279, 46);
            this.lb_身份证号.Name = "lb_身份证号";
            this.lb_身份证号.Size = new System.Drawing.Size(94, 20);
            this.lb_身份证号.TabIndex = 47;
            this.lb_身份证号.Text = "身份证号";
            this.lb_身份证号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_身份证号
            // 
            this.txt_身份证号.allowDown = true;
            this.txt_身份证号.allowEnter = true;
            this.txt_身份证号.AllowNegative = true;
            this.txt_身份证号.allowUp = true;
            this.txt_身份证号.Border.Class = "TextBoxBorder";
            this.txt_身份证号.DecimalPlaces = 0;
            this.txt_身份证号.FocusHighlightEnabled = true;
            this.txt_身份证号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_身份证号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.全部字符;
            this.txt_身份证号.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_身份证号.Location = new System.Drawing.Point(378, 44);
            this.txt_身份证号.MaxLength = 18;
            this.txt_身份证号.Name = "txt_身份证号";
            this.txt_身份证号.Size = new System.Drawing.Size(187, 23);
            this.txt_身份证号.TabIndex = 8;
            // 
            // lb_联系电话
            // 
            this.lb_联系电话.Location = new System.Drawing.Point(2, 134);
            this.lb_联系电话.Name = "lb_联系电话";
            this.lb_联系电话.Size = new System.Drawing.Size(94, 21);
            this.lb_联系电话.TabIndex = 49;
            this.lb_联系电话.Text = "联系电话";
            this.lb_联系电话.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_联系电话
            // 
            this.txt_联系电话.allowDown = true;
            this.txt_联系电话.allowEnter = true;
            this.txt_联系电话.AllowNegative = true;
            this.txt_联系电话.allowUp = true;
            this.txt_联系电话.Border.Class = "TextBoxBorder";
            this.txt_联系电话.DecimalPlaces = 0;
            this.txt_联系电话.FocusHighlightEnabled = true;
            this.txt_联系电话.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_联系电话.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.全部字符;
            this.txt_联系电话.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_联系电话.Location = new System.Drawing.Point(100, 131);
            this.txt_联系电话.MaxLength = 30;
            this.txt_联系电话.Name = "txt_联系电话";
            this.txt_联系电话.Size = new System.Drawing.Size(187, 23);
            this.txt_联系电话.TabIndex = 4;
            // 
            // dtp_出生日期
            // 
            this.dtp_出生日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_出生日期.FocusHighlightEnabled = true;
            this.dtp_出生日期.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_出生日期.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.dtp_出生日期.Location = new System.Drawing.Point(100, 73);
            this.dtp_出生日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtp_出生日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_出生日期.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_出生日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_出生日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_出生日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_出生日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtp_出生日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_出生日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_出生日期.Name = "dtp_出生日期";
            this.dtp_出生日期.Size = new System.Drawing.Size(187, 23);
            this.dtp_出生日期.TabIndex = 2;
            // 
            // lb_员工ID
            // 
            this.lb_员工ID.Location = new System.Drawing.Point(3, 3);
            this.lb_员工ID.Name = "lb_员工ID";
            this.lb_员工ID.Size = new System.Drawing.Size(61, 21);
            this.lb_员工ID.TabIndex = 51;
            this.lb_员工ID.Text = "员工ID";
            this.lb_员工ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_员工ID.Visible = false;
            // 
            // txt_员工ID
            // 
            this.txt_员工ID.allowDown = true;
            this.txt_员工ID.allowEnter = true;
            this.txt_员工ID.AllowNegative = true;
            this.txt_员工ID.allowUp = true;
            this.txt_员工ID.Border.Class = "TextBoxBorder";
            this.txt_员工ID.DecimalPlaces = 0;
            this.txt_员工ID.FocusHighlightEnabled = true;
            this.txt_员工ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.全部字符;
            this.txt_员工ID.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_员工ID.Location = new System.Drawing.Point(12, 19);
            this.txt_员工ID.Name = "txt_员工ID";
            this.txt_员工ID.Size = new System.Drawing.Size(32, 23);
            this.txt_员工ID.TabIndex = 14;
            this.txt_员工ID.Visible = false;
            // 
            // lb_住址
            // 
            this.lb_住址.Location = new System.Drawing.Point(2, 186);
            this.lb_住址.Name = "lb_住址";
            this.lb_住址.Size = new System.Drawing.Size(94, 20);
            this.lb_住址.TabIndex = 54;
            this.lb_住址.Text = "住址";
            this.lb_住址.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_住址
            // 
            this.txt_住址.allowDown = true;
            this.txt_住址.allowEnter = true;
            this.txt_住址.AllowNegative = true;
            this.txt_住址.allowUp = true;
            this.txt_住址.Border.Class = "TextBoxBorder";
            this.txt_住址.DecimalPlaces = 0;
            this.txt_住址.FocusHighlightEnabled = true;
            this.txt_住址.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.全部字符;
            this.txt_住址.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_住址.Location = new System.Drawing.Point(100, 183);
            this.txt_住址.MaxLength = 25;
            this.txt_住址.Name = "txt_住址";
            this.txt_住址.Size = new System.Drawing.Size(476, 23);
            this.txt_住址.TabIndex = 5;
            // 
            // lb_出生日期
            // 
            this.lb_出生日期.Location = new System.Drawing.Point(2, 74);
            this.lb_出生日期.Name = "lb_出生日期";
            this.lb_出生日期.Size = new System.Drawing.Size(94, 20);
            this.lb_出生日期.TabIndex = 57;
            this.lb_出生日期.Text = "出生日期";
            this.lb_出生日期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_备注
            // 
            this.lb_备注.Location = new System.Drawing.Point(2, 215);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(94, 20);
            this.lb_备注.TabIndex = 64;
            this.lb_备注.Text = "备注";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.全部字符;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_备注.Location = new System.Drawing.Point(100, 212);
            this.txt_备注.MaxLength = 50;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(476, 23);
            this.txt_备注.TabIndex = 6;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_员工备注_KeyDown);
            // 
            // cb_性别
            // 
            this.cb_性别.DisplayMember = "Text";
            this.cb_性别.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_性别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_性别.FormattingEnabled = true;
            this.cb_性别.ItemHeight = 17;
            this.cb_性别.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cb_性别.Location = new System.Drawing.Point(100, 44);
            this.cb_性别.Name = "cb_性别";
            this.cb_性别.Size = new System.Drawing.Size(187, 23);
            this.cb_性别.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_性别.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label1.Location = new System.Drawing.Point(289, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 20);
            this.label1.TabIndex = 67;
            this.label1.Text = "%";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(2, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 20);
            this.label2.TabIndex = 47;
            this.label2.Text = "提成比例";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chk_采购管理权
            // 
            this.chk_采购管理权.AutoSize = true;
            this.chk_采购管理权.Location = new System.Drawing.Point(381, 88);
            this.chk_采购管理权.Name = "chk_采购管理权";
            this.chk_采购管理权.Size = new System.Drawing.Size(68, 18);
            this.chk_采购管理权.TabIndex = 9;
            this.chk_采购管理权.Text = "采购";
            this.chk_采购管理权.UseVisualStyleBackColor = true;
            // 
            // chk_销售管理权
            // 
            this.chk_销售管理权.AutoSize = true;
            this.chk_销售管理权.Location = new System.Drawing.Point(381, 112);
            this.chk_销售管理权.Name = "chk_销售管理权";
            this.chk_销售管理权.Size = new System.Drawing.Size(68, 18);
            this.chk_销售管理权.TabIndex = 10;
            this.chk_销售管理权.Text = "销售";
            this.chk_销售管理权.UseVisualStyleBackColor = true;
            this.chk_销售管理权.CheckedChanged += new System.EventHandler(this.chk_销售管理权_CheckedChanged);
            // 
            // chk_库存管理权
            // 
            this.chk_库存管理权.AutoSize = true;
            this.chk_库存管理权.Location = new System.Drawing.Point(381, 136);
            this.chk_库存管理权.Name = "chk_库存管理权";
            this.chk_库存管理权.Size = new System.Drawing.Size(68, 18);
            this.chk_库存管理权.TabIndex = 11;
            this.chk_库存管理权.Text = "库存";
            this.chk_库存管理权.UseVisualStyleBackColor = true;
            // 
            // txt_折扣
            // 
            this.txt_折扣.allowDown = true;
            this.txt_折扣.allowEnter = true;
            this.txt_折扣.AllowNegative = true;
            this.txt_折扣.allowUp = true;
            this.txt_折扣.Border.Class = "TextBoxBorder";
            this.txt_折扣.DecimalPlaces = 2;
            this.txt_折扣.FocusHighlightEnabled = true;
            this.txt_折扣.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_折扣.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.全部字符;
            this.txt_折扣.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_折扣.Location = new System.Drawing.Point(100, 102);
            this.txt_折扣.MaxLength = 14;
            this.txt_折扣.Name = "txt_折扣";
            this.txt_折扣.Size = new System.Drawing.Size(187, 23);
            this.txt_折扣.TabIndex = 3;
            this.txt_折扣.TextChanged += new System.EventHandler(this.txt_折扣_TextChanged);
            // 
            // chk_本地使用
            // 
            this.chk_本地使用.AutoSize = true;
            this.chk_本地使用.Location = new System.Drawing.Point(478, 113);
            this.chk_本地使用.Name = "chk_本地使用";
            this.chk_本地使用.Size = new System.Drawing.Size(124, 18);
            this.chk_本地使用.TabIndex = 10;
            this.chk_本地使用.Text = "本机使用此业务员";
            this.chk_本地使用.UseVisualStyleBackColor = true;
            // 
            // FrmD_InputEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 334);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmD_InputEmployee";
            this.Text = "员工信息";
            this.Load += new System.EventHandler(this.FrmD_InputEmployee_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_出生日期)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
