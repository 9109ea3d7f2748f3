using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
namespace Common
{
    /// <summary>
    /// Dialog for picking a comparison operator and a value for a condition. Setting DataType fills
    /// the operator list for that type, and the OK handler checks the typed value against the same
    /// type before closing with DialogResult.OK.
    /// </summary>
    public class Frm_添加条件 : Frame.FrmBaseDialog
    {
        public int _iDgv当前列;
        public int _iDgv当前行;
        private Type _DataType; 
        /// <summary>
        /// Setting the type rebuilds the operator list at once, replacing the ten designer-added
        /// items with only those that fit the type.
        /// </summary>
        public Type DataType
        {
            get { return _DataType; }
            set
            {
                _DataType = value;
                set控件数据类型();
            }
        }
        /// <summary>
        /// Read only by the DateTime branch of the OK check, where "decimal", "int" or "Decimal"
        /// switches the pattern and the error message.
        /// </summary>
        public string format;
        public Frm_添加条件()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any type other than string, DateTime, decimal, int or long leaves the list empty. The OK
        /// button then stops at the select-operator message.
        /// </summary>
        private void set控件数据类型()
        {
            cb_符号.Items.Clear();
            //文本
            if (_DataType == typeof(string))
            {
                cb_符号.Items.AddRange(new object[] { 包含, 等于, 开头, 不等于 });
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.文字;
            }
            else if (_DataType == typeof(DateTime))
            {
                // 等于_数值 and 不等于_数值 show the same text as 等于 and 不等于 but are separate item objects,
                // so numeric and text equality stay distinguishable.
                cb_符号.Items.AddRange(new object[] { 等于_数值, 大于, 大于等于, 小于, 小于等于, 不等于_数值 });
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.文字;
            }
            else if (_DataType == typeof(decimal) || _DataType == typeof(int) || _DataType == typeof(long))
            {
                cb_符号.Items.AddRange(new object[] { 等于_数值, 大于, 大于等于, 小于, 小于等于, 不等于_数值 });
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.小数;
            }
            // Preselecting the first item means the OK check for no operator fires only when the
            // list is empty.
            if (cb_符号.Items.Count > 0)
                cb_符号.SelectedIndex = 0;
        }

        /// <summary>
        /// btn_Ok has DialogResult None, so the form closes only through the final lines here,
        /// after the value passes the check for its type.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (cb_符号.SelectedIndex < 0)
            {
                MessageBox.Show("请选择一个运算符号");
                return;
            }
            else if (_DataType == typeof(decimal) || _DataType == typeof(int) || _DataType == typeof(long))
            {
                try
                {
                    // Used only as a check and the result is discarded. For example, "12.5"
                    // passes, while "abc" throws into the catch, which shows a message and
                    // returns.
                    decimal.Parse(txt_条件值.Text);
                }
                catch
                {
                    MessageBox.Show("请输入数字");
                    return;
                }
            }
            else if (_DataType == typeof(DateTime))
            {
                string regstr;
                try
                {
                    regstr = "[-+]?[0-9]+";
                    if (format == "decimal" || format == "int" || format == "Decimal")
                        regstr = "[-+]?[0-9]+$|^[-+]?[0-0]\\.[0-9]+$|^[-+]?[1-9][0-9]*.[0-9]+$";
                    // The default pattern is not anchored, so any digit anywhere passes. For
                    // example, "abc" fails but "2020-01-02" matches.
                    if (!Regex.IsMatch(txt_条件值.Text, regstr))
                        throw new Exception("请输入数字格式");
                    DateTime.Parse(txt_条件值.Text);
                    if (format == "decimal" || format == "int" || format == "Decimal")
                    {
                        if (!txt_条件值.Text.Contains(""))
                            throw new Exception("请输入数字格式");
                    }
                    else if (!txt_条件值.Text.Contains("-") && !txt_条件值.Text.Contains("/"))
                        throw new Exception("请输入数字格式");
                }
                catch
                {
                    // Catches both parse failures and the exceptions thrown above, and keeps the
                    // dialog open.
                    if (format == "decimal" || format == "int" || format == "Decimal")//添加时候输入的非数字的显示
                        MessageBox.Show("请输入数字格式，小数和整数间格式");
                    else
                        MessageBox.Show("数据格式错误！");
                    return;
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code


        private void InitializeComponent()
        {
            this.lb_列名 = new DevComponents.DotNetBar.LabelX();
            this.txt_条件值 = new Frame.TextNumBox();
            this.cb_符号 = new Common.MyComboBox();
            this.包含 = new DevComponents.Editors.ComboItem();
            this.等于 = new DevComponents.Editors.ComboItem();
            this.开头 = new DevComponents.Editors.ComboItem();
            this.不等于 = new DevComponents.Editors.ComboItem();
            this.等于_数值 = new DevComponents.Editors.ComboItem();
            this.不等于_数值 = new DevComponents.Editors.ComboItem();
            this.大于 = new DevComponents.Editors.ComboItem();
            this.大于等于 = new DevComponents.Editors.ComboItem();
            this.小于 = new DevComponents.Editors.ComboItem();
            this.小于等于 = new DevComponents.Editors.ComboItem();
            this.txt_dgv列名 = new Frame.TextNumBox();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(14, 3);
            this.btn_Cancel.Size = new System.Drawing.Size(52, 24);
            this.btn_Cancel.Visible = false;
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(89, 0);
            // 
            // btn_导航
            // 
            this.btn_导航.Size = new System.Drawing.Size(34, 0);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(124, 3);
            this.btn_Ok.Size = new System.Drawing.Size(88, 24);
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(426, 0);
            this.lb_Caption.Text = "条件设置";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(329, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 0);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_条件值);
            this.panel_Main.Controls.Add(this.lb_列名);
            this.panel_Main.Controls.Add(this.cb_符号);
            this.panel_Main.Location = new System.Drawing.Point(0, 0);
            this.panel_Main.Size = new System.Drawing.Size(426, 85);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_符号, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_列名, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_条件值, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.txt_dgv列名);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 47);
            this.panel_Bottom.Size = new System.Drawing.Size(426, 38);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.txt_dgv列名, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(185, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 38);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(426, 0);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // lb_列名
            // 
            // 
            // 
            // 
            this.lb_列名.BackgroundStyle.Class = "";
            this.lb_列名.ForeColor = System.Drawing.Color.Black;
            this.lb_列名.Location = new System.Drawing.Point(3, 23);
            this.lb_列名.Margin = new System.Windows.Forms.Padding(4);
            this.lb_列名.Name = "lb_列名";
            this.lb_列名.Size = new System.Drawing.Size(99, 19);
            this.lb_列名.TabIndex = 8;
            this.lb_列名.Text = "请选择运算符：";
            this.lb_列名.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_条件值
            // 
            this.txt_条件值.allowDown = true;
            this.txt_条件值.allowEnter = true;
            this.txt_条件值.AllowNegative = true;
            this.txt_条件值.allowUp = true;
            // 
            // 
            // 
            this.txt_条件值.Border.Class = "TextBoxBorder";
            this.txt_条件值.DecimalPlaces = 4;
            this.txt_条件值.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.字母或数字输入;
            this.txt_条件值.InputType = Frame.TextNumBox.enumInputType.文字;
            this.txt_条件值.Location = new System.Drawing.Point(162, 19);
            this.txt_条件值.Margin = new System.Windows.Forms.Padding(4);
            this.txt_条件值.Name = "txt_条件值";
            this.txt_条件值.Size = new System.Drawing.Size(235, 23);
            this.txt_条件值.TabIndex = 6;
            // 
            // cb_符号
            // 
            this.cb_符号.Add_Space = false;
            this.cb_符号.allowDown = true;
            this.cb_符号.allowEnter = true;
            this.cb_符号.allowUp = true;
            this.cb_符号.ContentType = Common.EnumContentType.none;
            this.cb_符号.DisplayMember = "Text";
            this.cb_符号.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_符号.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_符号.FormattingEnabled = true;
            this.cb_符号.ItemHeight = 17;
            this.cb_符号.Items.AddRange(new object[] {
            this.包含,
            this.等于,
            this.开头,
            this.不等于,
            this.等于_数值,
            this.不等于_数值,
            this.大于,
            this.大于等于,
            this.小于,
            this.小于等于});
            this.cb_符号.Location = new System.Drawing.Point(105, 19);
            this.cb_符号.Margin = new System.Windows.Forms.Padding(4);
            this.cb_符号.MaxDropDownItems = 16;
            this.cb_符号.Name = "cb_符号";
            this.cb_符号.option = "";
            this.cb_符号.Size = new System.Drawing.Size(58, 23);
            this.cb_符号.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cb_符号.TabIndex = 7;
            // 
            // 包含
            // 
            this.包含.Text = "包含";
            // 
            // 等于
            // 
            this.等于.Text = "等于";
            // 
            // 开头
            // 
            this.开头.Text = "开头";
            // 
            // 不等于
            // 
            this.不等于.Text = "不等于";
            // 
            // 等于_数值
            // 
            this.等于_数值.Text = "等于";
            // 
            // 不等于_数值
            // 
            this.不等于_数值.Text = "不等于";
            // 
            // 大于
            // 
            this.大于.Text = "大于";
            // 
            // 大于等于
            // 
            this.大于等于.Text = "大于等于";
            // 
            // 小于
            // 
            this.小于.Text = "小于";
            // 
            // 小于等于
            // 
            this.小于等于.Text = "小于等于";
            // 
            // txt_dgv列名
            // 
            this.txt_dgv列名.allowDown = true;
            this.txt_dgv列名.allowEnter = true;
            this.txt_dgv列名.AllowNegative = true;
            this.txt_dgv列名.allowUp = true;
            // 
            // 
            // 
            this.txt_dgv列名.Border.Class = "TextBoxBorder";
            this.txt_dgv列名.DecimalPlaces = 0;
            this.txt_dgv列名.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.字母或数字输入;
            this.txt_dgv列名.InputType = Frame.TextNumBox.enumInputType.文字;
            this.txt_dgv列名.Location = new System.Drawing.Point(13, 4);
            this.txt_dgv列名.Margin = new System.Windows.Forms.Padding(4);
            this.txt_dgv列名.Name = "txt_dgv列名";
            this.txt_dgv列名.Size = new System.Drawing.Size(82, 23);
            this.txt_dgv列名.TabIndex = 7;
            this.txt_dgv列名.Visible = false;
            // 
            // Frm_添加条件
            // 
            this.ClientSize = new System.Drawing.Size(426, 85);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "Frm_添加条件";
            this.Text = "条件设置";
            this.panel_Main.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        public DevComponents.DotNetBar.LabelX lb_列名;
        /// <summary>
        /// Public so code outside the form can read the chosen operator item after the dialog
        /// closes.
        /// </summary>
        public MyComboBox cb_符号; private DevComponents.Editors.ComboItem 等于;
        private DevComponents.Editors.ComboItem 大于;
        private DevComponents.Editors.ComboItem 大于等于;
        private DevComponents.Editors.ComboItem 小于;
        private DevComponents.Editors.ComboItem 小于等于;
        private DevComponents.Editors.ComboItem 不等于;
        private DevComponents.Editors.ComboItem 开头;
        private DevComponents.Editors.ComboItem 包含;
        public Frame.TextNumBox txt_条件值;
        public Frame.TextNumBox txt_dgv列名;
        private DevComponents.Editors.ComboItem 等于_数值;
        private DevComponents.Editors.ComboItem 不等于_数值;


    }
}
