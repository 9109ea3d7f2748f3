/*
 * Shows a dialog that lists sales tickets and returns the ID of the one the user picks. Load reads
 * the public type and state fields to set the caption and layout, so callers must set them before
 * showing the form. getSelectCond turns those fields and the filter controls into a condition
 * string, and RefreshData_Piao passes it to db_Piao_Out and binds the first returned table. The OK
 * button, Enter in the grid and a double-click all go through btn_Ok_Click, which writes
 * _strPiaoID and closes with OK. Both customer buttons share one customer field.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Frame;
using Parameters;
using DevComponents.DotNetBar;

namespace Common
{
    /// <summary>
    /// 选择销售票
    /// </summary>
    public class FrmD_ChoosePiaoOut : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private ButtonX btn_删除;
        private ButtonX btn_清空;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private DataGridViewTextBoxColumn 销售票ID;
        private DataGridViewTextBoxColumn 日期1;
        private DataGridViewTextBoxColumn 票号;
        private DataGridViewTextBoxColumn 顾客名称;
        private DataGridViewTextBoxColumn 品种数;
        private DataGridViewTextBoxColumn 销售金额;
        private DataGridViewTextBoxColumn 业务员;
        private DataGridViewTextBoxColumn 操作员;
        private DataGridViewTextBoxColumn 收款员;
        private DataGridViewTextBoxColumn 付款方式;
        private DataGridViewTextBoxColumn 备注;
        private PanelEx panel_已收款;
        private DateInterval dtp_日期;
        private ButtonX btn_查询;
        private LabelX labelX1;
        private ButtonX btn_选择顾客;
        private Frame.MyControls.LableLine txt_顾客;
        private PanelEx panel_草稿;
        private Frame.MyControls.LableLine txt_顾客2;
        private ButtonX btn_选择顾客_草稿票;
        private LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_票号;
        private LabelX labelX3;
        private ButtonX buttonX1;
        private LabelX labelX4;
        /// <summary>
        /// May hold one type or a comma-separated list; getSelectCond splits it on commas and ORs
        /// each part.
        /// </summary>
        public string _strPiaoType = "销售";
        /// <summary>
        /// Load compares this with "草稿" to choose the draft layout; getSelectCond filters 主表.票状态 by
        /// it.
        /// </summary>
        public string _strPiaoState = "草稿";
        /// <summary>
        /// Output of the dialog, written only in btn_Ok_Click just before it closes with OK.
        /// </summary>
        public string _strPiaoID = "";
        /// <summary>
        /// Null means no customer filter; set or cleared by either customer button, so the two
        /// buttons act on the same filter.
        /// </summary>
        private o_Customer _oCustomer;
        /// <summary>
        /// When false, btn_Ok_Click refuses any ticket whose state is not "草稿".
        /// </summary>
        private bool _is_允许选中已审核的票;
        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_清空 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.panel_已收款 = new DevComponents.DotNetBar.PanelEx();
            this.txt_顾客 = new Frame.MyControls.LableLine(this.components);
            this.dtp_日期 = new Common.DateInterval();
            this.btn_选择顾客 = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.销售票ID = new DataGridViewTextBoxColumn();
            this.日期1 = new DataGridViewTextBoxColumn();
            this.票号 = new DataGridViewTextBoxColumn();
            this.顾客名称 = new DataGridViewTextBoxColumn();
            this.品种数 = new DataGridViewTextBoxColumn();
            this.销售金额 = new DataGridViewTextBoxColumn();
            this.业务员 = new DataGridViewTextBoxColumn();
            this.操作员 = new DataGridViewTextBoxColumn();
            this.收款员 = new DataGridViewTextBoxColumn();
            this.付款方式 = new DataGridViewTextBoxColumn();
            this.备注 = new DataGridViewTextBoxColumn();
            this.panel_草稿 = new DevComponents.DotNetBar.PanelEx();
            this.txt_票号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_顾客2 = new Frame.MyControls.LableLine(this.components);
            this.btn_选择顾客_草稿票 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_已收款.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).BeginInit();
            this.panel_草稿.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            this.btn_Cancel.Text = "取消(&C)";
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.Text = "确定(&O)";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.btn_删除);
            this.panel_Bottom.Controls.Add(this.btn_清空);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 443);
            this.panel_Bottom.Size = new System.Drawing.Size(834, 51);
            this.panel_Bottom.Controls.SetChildIndex(this.btn_清空, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.btn_删除, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(553, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(834, 47);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(721, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 47);
            // 
            // btn_导航
            // 
            this.btn_导航.Size = new System.Drawing.Size(34, 33);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 33);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(834, 47);
            this.lb_Caption.Text = "选择销售票";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_票);
            this.panel_Main.Controls.Add(this.panel_草稿);
            this.panel_Main.Controls.Add(this.panel_已收款);
            this.panel_Main.Location = new System.Drawing.Point(0, 47);
            this.panel_Main.Size = new System.Drawing.Size(834, 494);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.panel_已收款, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_草稿, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_票, 0);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_删除.Location = new System.Drawing.Point(7, 8);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(47, 23);
            this.btn_删除.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_删除.TabIndex = 8;
            this.btn_删除.Text = "删除";
            this.btn_删除.Visible = false;
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_清空
            // 
            this.btn_清空.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_清空.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_清空.Location = new System.Drawing.Point(58, 8);
            this.btn_清空.Name = "btn_清空";
            this.btn_清空.Size = new System.Drawing.Size(47, 23);
            this.btn_清空.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_清空.TabIndex = 8;
            this.btn_清空.Text = "清空";
            this.btn_清空.Visible = false;
            this.btn_清空.Click += new System.EventHandler(this.btn_清空_Click);
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_查询.Location = new System.Drawing.Point(622, 8);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(75, 23);
            this.btn_查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询.TabIndex = 10;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // panel_已收款
            // 
            this.panel_已收款.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_已收款.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_已收款.Controls.Add(this.txt_顾客);
            this.panel_已收款.Controls.Add(this.dtp_日期);
            this.panel_已收款.Controls.Add(this.btn_选择顾客);
            this.panel_已收款.Controls.Add(this.btn_查询);
            this.panel_已收款.Controls.Add(this.labelX3);
            this.panel_已收款.Controls.Add(this.labelX1);
            this.panel_已收款.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_已收款.Location = new System.Drawing.Point(0, 0);
            this.panel_已收款.Name = "panel_已收款";
            this.panel_已收款.Size = new System.Drawing.Size(834, 35);
            this.panel_已收款.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_已收款.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_已收款.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_已收款.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_已收款.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_已收款.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_已收款.Style.GradientAngle = 90;
            this.panel_已收款.TabIndex = 11;
            // 
            // txt_顾客
            // 
            // 
            // 
            // 
            this.txt_顾客.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Blue;
            this.txt_顾客.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客.BackgroundStyle.Class = "";
            this.txt_顾客.LineColor = System.Drawing.Color.Blue;
            this.txt_顾客.Location = new System.Drawing.Point(413, 3);
            this.txt_顾客.Name = "txt_顾客";
            this.txt_顾客.Size = new System.Drawing.Size(158, 28);
            this.txt_顾客.TabIndex = 15;
            // 
            // dtp_日期
            // 
            this.dtp_日期._BeginDate = new System.DateTime(2011, 9, 26, 0, 0, 0, 0);
            this.dtp_日期._CurrentDate = new System.DateTime(2011, 9, 26, 10, 49, 42, 716);
            this.dtp_日期._EndDate = new System.DateTime(2011, 9, 26, 10, 49, 42, 716);
            this.dtp_日期._IsHorizontal = true;
            this.dtp_日期.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期.Location = new System.Drawing.Point(42, 7);
            this.dtp_日期.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期.TabIndex = 9;
            // 
            // btn_选择顾客
            // 
            this.btn_选择顾客.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择顾客.Location = new System.Drawing.Point(574, 10);
            this.btn_选择顾客.Name = "btn_选择顾客";
            this.btn_选择顾客.Size = new System.Drawing.Size(42, 23);
            this.btn_选择顾客.TabIndex = 14;
            this.btn_选择顾客.Text = "选择";
            this.btn_选择顾客.Click += new System.EventHandler(this.btn_选择顾客_Click);
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(376, 12);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(36, 20);
            this.labelX3.TabIndex = 11;
            this.labelX3.Text = "顾客";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(9, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(36, 20);
            this.labelX1.TabIndex = 11;
            this.labelX1.Text = "日期";
            // 
            // dgv_票
            // 
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_票.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_票.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_票.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.销售票ID,
            this.日期1,
            this.票号,
            this.顾客名称,
            this.品种数,
            this.销售金额,
            this.业务员,
            this.操作员,
            this.收款员,
            this.付款方式,
            this.备注});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_票.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_票.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_票.Location = new System.Drawing.Point(0, 70);
            this.dgv_票.MultiSelect = false;
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.ReadOnly = true;
            this.dgv_票.RowHeadersWidth = 25;
            this.dgv_票.RowTemplate.Height = 23;
            this.dgv_票.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_票.Size = new System.Drawing.Size(834, 373);
            this.dgv_票.TabIndex = 12;
            this.dgv_票.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_票_CellMouseDoubleClick);
            this.dgv_票.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_票_KeyDown);
            // 
            // 销售票ID
            // 
            this.销售票ID.DataPropertyName = "销售票ID";
            this.销售票ID.HeaderText = "销售票ID";
            this.销售票ID.Name = "销售票ID";
            this.销售票ID.ReadOnly = true;
            this.销售票ID.Visible = false;
            // 
            // 日期1
            // 
            this.日期1.DataPropertyName = "日期";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            this.日期1.DefaultCellStyle = dataGridViewCellStyle4;
            this.日期1.HeaderText = "日期";
            this.日期1.Name = "日期1";
            this.日期1.ReadOnly = true;
            this.日期1.Width = 80;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.票号.DefaultCellStyle = dataGridViewCellStyle5;
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客名称.DefaultCellStyle = dataGridViewCellStyle6;
            this.顾客名称.HeaderText = "顾客";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            this.顾客名称.Width = 165;
            // 
            // 品种数
            // 
            this.品种数.DataPropertyName = "品种数";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.品种数.DefaultCellStyle = dataGridViewCellStyle7;
            this.品种数.HeaderText = "品种数";
            this.品种数.Name = "品种数";
            this.品种数.ReadOnly = true;
            this.品种数.Width = 55;
            // 
            // 销售金额
            // 
            this.销售金额.DataPropertyName = "销售金额";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "F0";
            this.销售金额.DefaultCellStyle = dataGridViewCellStyle8;
            this.销售金额.HeaderText = "金额";
            this.销售金额.Name = "销售金额";
            this.销售金额.ReadOnly = true;
            this.销售金额.Width = 75;
            // 
            // 业务员
            // 
            this.业务员.DataPropertyName = "业务员";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.业务员.DefaultCellStyle = dataGridViewCellStyle9;
            this.业务员.HeaderText = "业务员";
            this.业务员.Name = "业务员";
            this.业务员.ReadOnly = true;
            this.业务员.Width = 70;
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "操作员";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.操作员.DefaultCellStyle = dataGridViewCellStyle10;
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.操作员.ReadOnly = true;
            this.操作员.Width = 70;
            // 
            // 收款员
            // 
            this.收款员.DataPropertyName = "收款员";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.收款员.DefaultCellStyle = dataGridViewCellStyle11;
            this.收款员.HeaderText = "收款员";
            this.收款员.Name = "收款员";
            this.收款员.ReadOnly = true;
            this.收款员.Width = 70;
            // 
            // 付款方式
            // 
            this.付款方式.DataPropertyName = "付款方式";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.付款方式.DefaultCellStyle = dataGridViewCellStyle12;
            this.付款方式.HeaderText = "付款方式";
            this.付款方式.Name = "付款方式";
            this.付款方式.ReadOnly = true;
            this.付款方式.Width = 70;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.备注.DefaultCellStyle = dataGridViewCellStyle13;
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            // 
            // panel_草稿
            // 
            this.panel_草稿.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_草稿.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_草稿.Controls.Add(this.txt_票号);
            this.panel_草稿.Controls.Add(this.txt_顾客2);
            this.panel_草稿.Controls.Add(this.btn_选择顾客_草稿票);
            this.panel_草稿.Controls.Add(this.buttonX1);
            this.panel_草稿.Controls.Add(this.labelX2);
            this.panel_草稿.Controls.Add(this.labelX4);
            this.panel_草稿.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_草稿.Location = new System.Drawing.Point(0, 35);
            this.panel_草稿.Name = "panel_草稿";
            this.panel_草稿.Size = new System.Drawing.Size(834, 35);
            this.panel_草稿.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_草稿.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_草稿.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_草稿.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_草稿.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_草稿.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_草稿.Style.GradientAngle = 90;
            this.panel_草稿.TabIndex = 13;
            this.panel_草稿.Visible = false;
            // 
            // txt_票号
            // 
            // 
            // 
            // 
            this.txt_票号.Border.Class = "TextBoxBorder";
            this.txt_票号.FocusHighlightEnabled = true;
            this.txt_票号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_票号.Location = new System.Drawing.Point(42, 6);
            this.txt_票号.MaxLength = 100;
            this.txt_票号.Name = "txt_票号";
            this.txt_票号.Size = new System.Drawing.Size(175, 23);
            this.txt_票号.TabIndex = 16;
            this.txt_票号.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_票号_KeyDown);
            // 
            // txt_顾客2
            // 
            // 
            // 
            // 
            this.txt_顾客2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客2.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Blue;
            this.txt_顾客2.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客2.BackgroundStyle.Class = "";
            this.txt_顾客2.LineColor = System.Drawing.Color.Blue;
            this.txt_顾客2.Location = new System.Drawing.Point(267, 2);
            this.txt_顾客2.Name = "txt_顾客2";
            this.txt_顾客2.Size = new System.Drawing.Size(158, 29);
            this.txt_顾客2.TabIndex = 15;
            // 
            // btn_选择顾客_草稿票
            // 
            this.btn_选择顾客_草稿票.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择顾客_草稿票.Location = new System.Drawing.Point(430, 9);
            this.btn_选择顾客_草稿票.Name = "btn_选择顾客_草稿票";
            this.btn_选择顾客_草稿票.Size = new System.Drawing.Size(33, 23);
            this.btn_选择顾客_草稿票.TabIndex = 14;
            this.btn_选择顾客_草稿票.Text = "选择";
            this.btn_选择顾客_草稿票.Click += new System.EventHandler(this.btn_选择顾客_草稿票_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(468, 9);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 10;
            this.buttonX1.Text = "查询";
            this.buttonX1.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(10, 7);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(37, 23);
            this.labelX2.TabIndex = 11;
            this.labelX2.Text = "票号";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(226, 11);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(36, 20);
            this.labelX4.TabIndex = 11;
            this.labelX4.Text = "顾客";
            // 
            // FrmD_ChoosePiaoOut
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 541);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_ChoosePiaoOut";
            this.Text = "选择销售票";
            this.Load += new System.EventHandler(this.FrmD_ChoosePiaoOut_Load);
            this.Shown += new System.EventHandler(this.FrmD_ChoosePiaoOut_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_已收款.ResumeLayout(false);
            this.panel_已收款.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).EndInit();
            this.panel_草稿.ResumeLayout(false);
            this.panel_草稿.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        #region Function
        /// <summary>
        /// The flag is stored after InitializeComponent and is read only when a ticket is
        /// confirmed.
        /// </summary>
        public FrmD_ChoosePiaoOut(bool Is_允许选中已审核的票)
        {
            InitializeComponent();
            this._is_允许选中已审核的票 = Is_允许选中已审核的票;
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmD_ChoosePiaoOut_Load(object sender, EventArgs e)
        {
            // With the defaults this yields "销售单票 草稿".
            this.lb_Caption.Text = this._strPiaoType + "单票 " + this._strPiaoState;
            // Turned off so that only the designer columns appear, bound through their
            // DataPropertyName.
            this.dgv_票.AutoGenerateColumns = false;
            this.dtp_日期._BeginDate = DateTime.Now.Date;
            this.dtp_日期._EndDate = DateTime.Now.Date;
            // The draft layout shows the delete and clear buttons, removes three columns by Name
            // and swaps the date filter panel for the ticket-number panel.
            if (this._strPiaoState == "草稿")
            {
                this.btn_清空.Visible = true;
                this.btn_删除.Visible = true;
                this.dgv_票.Columns.Remove("操作员");
                this.dgv_票.Columns.Remove("收款员");
                this.dgv_票.Columns.Remove("付款方式");
                // Hiding this panel also makes getSelectCond leave out the date range.
                this.panel_已收款.Visible = false;
                this.panel_草稿.Visible = true;
            }
            this.RefreshData_Piao();
        }
        /// <summary>
        /// 单票表格获得焦点.
        /// </summary>
        private void FrmD_ChoosePiaoOut_Shown(object sender, EventArgs e)
        {
            this.dgv_票.Focus();
        }
        /// <summary>
        /// 根据选择条件刷新
        /// </summary>
        private void RefreshData_Piao()
        {
            db_Piao_Out piaoDb = new db_Piao_Out();
            // A null DataSet clears the grid rather than leaving the old rows in place.
            DataSet dsPiao = piaoDb.SelectPiaoInfoByCond(this.getSelectCond());
            if (dsPiao == null)
            {
                this.dgv_票.DataSource = null;
            }
            else
            {
                this.dgv_票.DataSource = dsPiao.Tables[0];
            }
            this.dgv_票.Focus();
        }
        /// <summary>
        /// 根据窗口选择条件获得查询语句.
        /// </summary>
        /// <returns></returns>
        private string getSelectCond()
        {
            // Each clause begins with " and", so the result is meant to follow an existing
            // condition.
            string strCond = " and 主表.票状态 = '" + this._strPiaoState + "'";
            string[] variable = this._strPiaoType.Split(new char[] { ',' });
            if (this.txt_票号.Text.Trim() != "")
            {
                // Single quotes in the ticket number are doubled so they stay inside the SQL
                // literal.
                strCond = strCond + " and 主表.票号 = '" + this.txt_票号.Text.Replace("'", "''") + "'";
            }
            // For example "销售,退货" becomes " and (1 = 2 or 主表.类型 = '销售' or 主表.类型 = '退货')"; the
            // false 1 = 2 lets every part start with " or".
            if (variable.Length == 1)
            {
                strCond = strCond + " and 主表.类型 = '" + this._strPiaoType + "'";
            }
            else
            {
                strCond = strCond + " and (1 = 2";
                int i = 0;
                while (i < variable.Length)
                {
                    string s = variable[i];
                    strCond = strCond + " or 主表.类型 = '" + s + "'";
                    i++;
                }
                strCond = strCond + ")";
            }
            // Both ends are inclusive and are compared as yyyy-MM-dd strings.
            if (this.panel_已收款.Visible)
            {
                strCond = string.Concat(new string[] { strCond, " and 发生日期 >= '", this.dtp_日期._BeginDate.ToString("yyyy-MM-dd"), "' and 发生日期 <= '", this.dtp_日期._EndDate.ToString("yyyy-MM-dd"), "'" });
            }
            if (this._oCustomer != null)
            {
                // The numeric ID is appended without quotes.
                strCond += " and 主表.顾客ID = " + this._oCustomer.顾客ID;
            }

            //是否连锁模式限制页数
            if (global_Set.LimitLibID != 0)
            {
                if (global_Set.is_连锁模式)
                {
                    strCond += " and LimitLibID = " + global_Set.LimitLibID.ToString();
                }
            }
            return strCond;
        }
        /// <summary>
        /// 确定
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // With no rows or no selection the method returns and the form stays open, because
            // btn_Ok has DialogResult.None.
            if (this.dgv_票.RowCount < 1)
            {
                return;
            }
            if (this.dgv_票.SelectedRows.Count < 1)
            {
                return;
            }
            // Reads the hidden 销售票ID column of the single selected row (MultiSelect is off).
            this._strPiaoID = dgv_票.SelectedRows[0].Cells["销售票ID"].Value.ToString();
            Parameters.o_Piao_Out piao = biz_Piao_Out.Query_oByID(this._strPiaoID);
            if (piao == null)
            {
                MessageBox.Show("没有找到销售单票" + this._strPiaoID);
                return;
            }
            // A ticket that is not a draft is rejected unless the constructor flag allowed it, and
            // the dialog stays open.
            if (piao.票状态 != "草稿" && !_is_允许选中已审核的票)
            {
                MessageBox.Show("没有找到销售单票");
                return;
            }
            this.DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// 回车选择票，与确定按钮的功能等效
        /// </summary>
        private void dgv_票_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid confirms the selection the same way as the OK button.
            if (e.KeyCode == Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }
        /// <summary>
        /// 双击表格，与确定按钮的功能等效
        /// </summary>
        private void dgv_票_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking any cell routes through the same checks as the OK button.
            this.btn_Ok.PerformClick();
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            this.RefreshData_Piao();
        }
        /// <summary>
        /// 选择顾客
        /// </summary>
        private void btn_选择顾客_Click(object sender, EventArgs e)
        {
            // The button text records the state: "清空" means a customer is set, and clicking again
            // clears it. Neither path refreshes the grid; the next query picks up the change.
            if (this.btn_选择顾客.Text != "清空")
            {
                FrmD_ChooseCustomer frmD = new FrmD_ChooseCustomer();
                frmD._Allow_添加顾客 = false;
                if (frmD.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                this._oCustomer = frmD.oCustomer;
                this.txt_顾客.Text = this._oCustomer.顾客名称;
                this.btn_选择顾客.Text = "清空";
            }
            else
            {
                this._oCustomer = null;
                this.txt_顾客.Text = "";
                this.btn_选择顾客.Text = "选择";
            }
        }
        /// <summary>
        /// 草稿票选择顾客
        /// </summary>
        private void btn_选择顾客_草稿票_Click(object sender, EventArgs e)
        {
            if (this.btn_选择顾客_草稿票.Text != "清空")
            {
                FrmD_ChooseCustomer frmD = new FrmD_ChooseCustomer();
                frmD._Allow_添加顾客 = false;
                if (frmD.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // This writes the same _oCustomer as the other customer button but updates only
                // txt_顾客2.
                this._oCustomer = frmD.oCustomer;
                this.txt_顾客2.Text = this._oCustomer.顾客名称;
                this.btn_选择顾客_草稿票.Text = "清空";
            }
            else
            {
                this._oCustomer = null;
                this.txt_顾客2.Text = "";
                this.btn_选择顾客_草稿票.Text = "选择";
            }
        }
        /// <summary>
        /// 清空票
        /// </summary>
        private void btn_清空_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要清空吗，该操作将会清除在此窗口显示的销售票草稿票", "铁算4.0", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Deletes every listed ticket one at a time. An error message is shown for each
                // failure and the loop goes on; the grid is refreshed once after the loop.
                for (int i = 0; i < this.dgv_票.Rows.Count; i++)
                {
                    string strPiaoID = this.dgv_票.Rows[i].Cells["销售票ID"].Value.ToString();
                    string msg = Parameters.XiaoShou.销售出库.Delete_PiaoZhang_销售出库(strPiaoID);
                    if (!(msg == ""))
                    {
                        MessageBox.Show(msg, "铁算4.0", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                this.RefreshData_Piao();
            }
        }
        /// <summary>
        /// 删除票
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (this.dgv_票.CurrentRow != null)
            {
                if (MessageBox.Show("确定要删除吗，一旦删除不能恢复", "铁算4.0", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // DataType.string_from_obj converts the cell value, whereas the clear loop
                    // calls ToString directly.
                    string strPiaoID = DataType.string_from_obj(this.dgv_票.CurrentRow.Cells["销售票ID"].Value);
                    string msg = Parameters.XiaoShou.销售出库.Delete_PiaoZhang_销售出库(strPiaoID);
                    if (!(msg == ""))
                    {
                        MessageBox.Show(msg, "铁算4.0", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    this.RefreshData_Piao();
                }
            }
        }
        /// <summary>
        /// 回车查询
        /// </summary>
        private void txt_票号_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the ticket-number box runs the same query as the query button.
            if (e.KeyCode == Keys.Return)
            {
                this.RefreshData_Piao();
            }
        }
        #endregion
    }
}
