/*
 * Shows a small dialog for entering a name and a remark that belong to one customer or one
 * supplier, either as a new entry or as an edit of an existing one. The caller sets the public
 * fields before showing it: the operation type, whether the owning record is still unsaved, the
 * owner IDs and the existing entry objects. On load, ShowTexts checks that context, sets the
 * caption and fills the text boxes, or disables the input panel with a message. The OK click runs
 * Save. Save validates the input, then either writes it into the in-memory object or checks for a
 * duplicate name and calls the business layer's Add or Modify.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Common
{
    //名称及备注
    public class FrmD_添加名称信息 : FrmBaseDialog
    {
        #region 成员变量

        /// <summary>
        /// Selects customer or supplier and add or modify; ShowTexts treats the default enum value
        /// as "nothing to edit" and disables input.
        /// </summary>
        public OperatType _OperatType;//操作类型

        /// <summary>
        /// In modify modes this object supplies 信息ID and the owner ID for the duplicate check; when
        /// _is_新增资料 is true, Save writes the input back into it, creating it if null, so the caller
        /// reads the result from here.
        /// </summary>
        public o_SupplierAppend _oSupplierAppend;//供应商-名称及备注对象
        public o_CustomerAppend _oCustomerAppend;//顾客-名称及备注对象

        /// <summary>
        /// Parsed with DataType.strToInt in add modes; if both IDs stay empty and _is_新增资料 is
        /// false, ShowTexts disables the dialog.
        /// </summary>
        public string _ID_供应商;//供应商ID
        public string _ID_顾客;//顾客ID

        /// <summary>
        /// True when the owning customer or supplier is not yet saved; Save then only updates the
        /// objects and skips the database.
        /// </summary>
        public bool _is_新增资料;

        /// <summary>
        /// Filled by ShowTexts from the passed object's 信息ID and used in modify modes to exclude
        /// the entry itself from the duplicate-name query.
        /// </summary>
        private string ID_信息;

        #endregion

        #region 构造，加载函数

        //构造函数
        public FrmD_添加名称信息()
        {
            //设置成员初始值
            this.ID_信息 = "";
            // ShowTexts compares against these empty defaults to detect an owner that has not been
            // saved.
            this._ID_供应商 = "";
            this._ID_顾客 = "";

            InitializeComponent();
        }

        //加载 - 名称及备注
        private void FrmD_添加名称信息_Load(object sender, EventArgs e)
        {
            //显示初始值
            this.ShowTexts();

            this.txt_名称.Focus();
        }

        
        #endregion

        #region 事件函数

        //保存 
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            //保存输入信息
            bool is_成功 = this.Save();

            // On failure DialogResult is left unchanged, so the dialog stays open for correction;
            // btn_Ok has DialogResult None, so only the line below closes it.
            if (!is_成功)
            {           
                return;
            }

            this.DialogResult = DialogResult.OK;
        }
        #endregion 

        #region 自定义函数
        
        //检测用户输入
        private bool check_InPut()
        {
            //名称不为空
            if (this.txt_名称.Text.Trim() == "")
            {                  
                // Whitespace-only input counts as empty because of the Trim above.
                MessageBox.Show("请填写名称！","系统提示",
                                      MessageBoxButtons.OK, 
                                      MessageBoxIcon.Warning);
                this.txt_名称.Focus();  
                // Only the first empty field is reported and focused; the remark is not checked
                // until the name passes.
                return false;
            }
            //信息不为空
            if (this.txt_信息.Text.Trim() == "")
            {             
                MessageBox.Show("请填写备注！", "系统提示",
                                      MessageBoxButtons.OK,  
                                      MessageBoxIcon.Warning);
                this.txt_信息.Focus();
                return false;
            }
                   
            return true;           
        }

        //保存输入信息
        private bool Save()
        {
            //验证用户输入
            bool is_ok = this.check_InPut();
            if (is_ok == false)
            {
                return false;
            }

            //新增的资料（尚未保存），只更新对象
            if (this._is_新增资料 == true)
            {
                //顾客名称及备注
                if (this._OperatType == OperatType.Type_顾客新增详细信息
                    || this._OperatType == OperatType.Type_顾客修改详细信息)
                {
                    // Creates the entry object when the caller passed none, so the caller always
                    // gets a filled object after OK.
                    if (this._oCustomerAppend == null)
                    {
                        this._oCustomerAppend = new o_CustomerAppend();
                    }

                    // Stores the untrimmed text, although the emptiness check used the trimmed
                    // value.
                    this._oCustomerAppend.名称 = this.txt_名称.Text;
                    this._oCustomerAppend.信息 = this.txt_信息.Text;
                }

                //供应商名称及备注
                if (this._OperatType == OperatType.Type_供应商修改详细信息
                    || this._OperatType == OperatType.Type_供应商新增详细信息)
                {
                    if (this._oSupplierAppend == null)
                    {
                        this._oSupplierAppend = new o_SupplierAppend();
                    }

                    this._oSupplierAppend.名称 = this.txt_名称.Text;
                    this._oSupplierAppend.信息 = this.txt_信息.Text;
                }

                // This path runs no duplicate-name check and makes no database call.
                return true;
            }

            //查询条件（是否存在该名称）
            string sql = "1=1";

            // Example: modifying supplier 3's entry 7 with name O'Neil gives "1=1 AND 信息ID<>7 AND
            // 供应商ID=3 AND 名称='O''Neil'"; quotes are doubled, and modify modes take the owner ID
            // from the passed object.
            if (this._OperatType == OperatType.Type_供应商修改详细信息)
            {
                sql = string.Concat(new string[] { sql, " AND 信息ID<>", this.ID_信息,
                                                   " AND 供应商ID=", this._oSupplierAppend.供应商ID.ToString(),
                                                   " AND 名称='", this.txt_名称.Text.Trim().Replace("'", "''"), "'" });
            }
            if (this._OperatType == OperatType.Type_顾客修改详细信息)
            {
                sql = string.Concat(new string[] { sql, " AND 信息ID<>", this.ID_信息,
                                                   " AND 顾客ID=", this._oCustomerAppend.顾客ID.ToString(),
                                                   " AND 名称='", this.txt_名称.Text.Trim().Replace("'", "''"), "'" });
            }
            if (this._OperatType == OperatType.Type_供应商新增详细信息)
            {
                // Add modes have no existing entry, so only the owner ID from the string field and
                // the trimmed name are matched.
                sql = string.Concat(new string[] { sql, " AND 供应商ID=", DataType.strToInt(this._ID_供应商).ToString(),
                                                   " AND 名称='", this.txt_名称.Text.Trim().Replace("'", "''"), "'" });
            }
            if (this._OperatType == OperatType.Type_顾客新增详细信息)
            {
                sql = string.Concat(new string[] { sql, " AND 顾客ID=", DataType.strToInt(this._ID_顾客).ToString(),
                                                   " AND 名称='", this.txt_名称.Text.Trim().Replace("'", "''"), "'" });
            }

            o_SupplierAppend o_Supplier = null;
            o_CustomerAppend o_Customer = null;

            //顾客名称及备注
            if (this._OperatType == OperatType.Type_顾客新增详细信息
                || this._OperatType == OperatType.Type_顾客修改详细信息)
            {
                // Any returned row means this owner already has another entry with the same name.
                os_CustomerAppend os = (os_CustomerAppend)biz_CustomerAppend.Query_osByCond(sql);

                if (os != null && os.objs != null && os.objs.Length > 0)
                {
                    //已存在该名称
                    MessageBox.Show("系统中已有该名称，请确认后重新输入！", "系统提示",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Warning);
                    this.txt_名称.Focus();
                    return false;
                }

                // Builds a fresh object rather than changing the caller's object; the owner ID
                // comes from _ID_顾客 even in modify mode.
                o_Customer = new o_CustomerAppend();
                o_Customer.顾客ID = DataType.strToInt(this._ID_顾客);
                o_Customer.名称 = this.txt_名称.Text;
                o_Customer.信息 = this.txt_信息.Text;

                if (this._oCustomerAppend != null)
                {
                    // Copying 信息ID lets Modify target the existing row.
                    o_Customer.信息ID = this._oCustomerAppend.信息ID;
                }
            }

            //供应商名称及备注
            if (this._OperatType == OperatType.Type_供应商修改详细信息
                || this._OperatType == OperatType.Type_供应商新增详细信息)
            {
                os_SupplierAppend os = (os_SupplierAppend)biz_SupplierAppend.Query_osByCond(sql);

                if (os != null && os.objs != null && os.objs.Length > 0)
                {
                    //已存在该名称
                    MessageBox.Show("系统中已有该名称，请确认后重新输入！", "系统提示",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Warning);
                    this.txt_名称.Focus();
                    return false;
                }

                // Built the same way as the customer object above, with _ID_供应商 as the owner.
                o_Supplier = new o_SupplierAppend();
                o_Supplier.供应商ID = DataType.strToInt(this._ID_供应商);
                o_Supplier.名称 = this.txt_名称.Text;
                o_Supplier.信息 = this.txt_信息.Text;

                if (this._oSupplierAppend != null)
                {
                    o_Supplier.信息ID = this._oSupplierAppend.信息ID;
                }
            }
           
            //供应商名称及备注
            if (this._OperatType == OperatType.Type_供应商新增详细信息)
            {
                //新增
                return biz_SupplierAppend.Add(o_Supplier);
            }
            else if (this._OperatType == OperatType.Type_供应商修改详细信息)
            {
                //修改
                return biz_SupplierAppend.Modify(o_Supplier);                
            }
            //顾客名称及备注
            else if (this._OperatType == OperatType.Type_顾客新增详细信息)
            {
                //新增
                return biz_CustomerAppend.Add(o_Customer);
            }
            else if (this._OperatType == OperatType.Type_顾客修改详细信息)
            {
                //修改
                return biz_CustomerAppend.Modify(o_Customer);             
            }

            // Reached only when _OperatType matches none of the four handled types.
            return false;         
        }
        
        //显示一些基本信息信息
        private void ShowTexts()
        {
            // Cleared first; each early return below sets a message and disables panel_Main, which
            // holds both text boxes.
            this.lb_Msg.Text = "";

            //所属资料尚未保存
            if (this._is_新增资料 == false && this._ID_顾客 == "" && this._ID_供应商 == "")
            {
                this.lb_Msg.Text = "（请先保存资料）";
                this.panel_Main.Enabled = false;
                return;
            }

            // default(OperatType) is treated as no operation chosen.
            if (this._OperatType == default(OperatType))
            {
                this.lb_Msg.Text = "（无法编辑名称及备注）";
                this.panel_Main.Enabled = false;
                return;
            }

            //顾客
            if (this._OperatType == OperatType.Type_顾客修改详细信息 && this._oCustomerAppend == null)
            {
                // Modify mode needs an existing entry to edit.
                this.lb_Msg.Text = "（未找到顾客名称及备注）";
                this.panel_Main.Enabled = false;
                return;
            }

            //供应商
            if (this._OperatType == OperatType.Type_供应商修改详细信息 && this._oSupplierAppend == null)
            {
                this.lb_Msg.Text = "（未找到供应商名称及备注）";
                this.panel_Main.Enabled = false;
                return;
            }

            //标题
            if (this._OperatType == OperatType.Type_供应商新增详细信息)
            {
                this.lb_Caption.Text = "（F5 新增供应商 - 名称及备注）";
            }
            if (this._OperatType == OperatType.Type_供应商修改详细信息)
            {
                this.lb_Caption.Text = "（F5 修改供应商 - 名称及备注）";
            }
            if (this._OperatType == OperatType.Type_顾客新增详细信息)
            {
                this.lb_Caption.Text = "（F5 新增顾客 - 名称及备注）";
            }
            if (this._OperatType == OperatType.Type_顾客修改详细信息)
            {
                this.lb_Caption.Text = "（F5 修改顾客 - 名称及备注）";
            }

            // If both objects were passed, the supplier values below overwrite these, and its 信息ID
            // wins.
            if (this._oCustomerAppend != null)
            {
                this.txt_名称.Text = this._oCustomerAppend.名称;
                this.txt_信息.Text = this._oCustomerAppend.信息;

                ID_信息 = this._oCustomerAppend.信息ID.ToString();
            }

            if (this._oSupplierAppend != null)
            {
                this.txt_名称.Text = this._oSupplierAppend.名称;
                this.txt_信息.Text = this._oSupplierAppend.信息;

                ID_信息 = this._oSupplierAppend.信息ID.ToString();
            }
        }
        
        //释放资源
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base class disposes the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
      
        #endregion

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        private Frame.TextNumBox txt_名称;
        private System.Windows.Forms.Label lb_品名;
        private System.Windows.Forms.Label lb_Msg;
        private Frame.TextNumBox txt_信息;
        private System.Windows.Forms.Label lb_序号;

        /// <summary>
        /// Adjusts panels and buttons the form inherits from FrmBaseDialog and adds the two text
        /// boxes. btn_Ok's DialogResult is set to None so that btn_Ok_Click decides whether the
        /// dialog closes. Both text boxes are limited to 50 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_名称 = new Frame.TextNumBox();
            this.lb_品名 = new System.Windows.Forms.Label();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_序号 = new System.Windows.Forms.Label();
            this.txt_信息 = new Frame.TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 73);
            this.panel_Bottom.Size = new System.Drawing.Size(394, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(153, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(-72, 5);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(394, 40);
            this.lb_Caption.Text = "名称及备注";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(374, 0);
            this.panel_Close.Size = new System.Drawing.Size(20, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(394, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.txt_信息);
            this.panel_Main.Controls.Add(this.lb_序号);
            this.panel_Main.Controls.Add(this.lb_品名);
            this.panel_Main.Size = new System.Drawing.Size(394, 117);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.lb_品名, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_序号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_信息, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // txt_名称
            // 
            this.txt_名称.allowDown = true;
            this.txt_名称.allowEnter = true;
            this.txt_名称.AllowNegative = true;
            this.txt_名称.allowUp = true;
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.DecimalPlaces = 0;
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.InputType = default(Frame.TextNumBox.enumInputType);
            this.txt_名称.Location = new System.Drawing.Point(59, 15);
            this.txt_名称.MaxLength = 50;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(322, 23);
            this.txt_名称.TabIndex = 0;
            // 
            // lb_品名
            // 
            this.lb_品名.Location = new System.Drawing.Point(10, 17);
            this.lb_品名.Name = "lb_品名";
            this.lb_品名.Size = new System.Drawing.Size(41, 21);
            this.lb_品名.TabIndex = 45;
            this.lb_品名.Text = "名称：";
            this.lb_品名.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(4, 8);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 7;
            this.lb_Msg.Text = "lb_Msg";
            this.lb_Msg.Visible = true;
            // 
            // lb_序号
            // 
            this.lb_序号.Location = new System.Drawing.Point(10, 46);
            this.lb_序号.Name = "lb_序号";
            this.lb_序号.Size = new System.Drawing.Size(41, 21);
            this.lb_序号.TabIndex = 45;
            this.lb_序号.Text = "备注：";
            this.lb_序号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_信息
            // 
            this.txt_信息.allowDown = true;
            this.txt_信息.allowEnter = true;
            this.txt_信息.AllowNegative = true;
            this.txt_信息.allowUp = true;
            this.txt_信息.Border.Class = "TextBoxBorder";
            this.txt_信息.DecimalPlaces = 0;
            this.txt_信息.FocusHighlightEnabled = true;
            this.txt_信息.InputType = default(Frame.TextNumBox.enumInputType);
            this.txt_信息.Location = new System.Drawing.Point(59, 44);
            this.txt_信息.MaxLength = 50;
            this.txt_信息.Name = "txt_信息";
            this.txt_信息.Size = new System.Drawing.Size(322, 23);
            this.txt_信息.TabIndex = 0;
            // 
            // FrmD_添加名称信息
            // 
            this.ClientSize = new System.Drawing.Size(394, 157);
            this.Name = "FrmD_添加名称信息";
            this.Text = "名称及备注";
            this.Load += new System.EventHandler(this.FrmD_添加名称信息_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
