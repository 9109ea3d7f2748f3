/*
 * Collects serial numbers into the comma-separated string _str_序列号s, which is both the dialog's
 * result and the data behind the table view. In table mode, single adds, range adds and per-row
 * deletes each rewrite that string and then call RefreshDgvData to rebuild the grid from it, so
 * the string, not the grid, is the record. In text mode btn_Ok_Click instead rebuilds the string
 * from the lines of the multiline box. On OK the list is wrapped in leading and trailing commas,
 * and a result longer than 4000 characters keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Common
{
    public class FrmD_InputSerial : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_文本模式;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_表格模式;
        private System.Windows.Forms.Label lb_数量表格;
        private DevComponents.DotNetBar.ButtonX btn_批量添加;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_单个添加;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX list_序列号;
        private System.Windows.Forms.Label lb_数量文本;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.ButtonX btn_批量删除;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
        private System.Windows.Forms.DataGridViewButtonColumn btn_删除;
        private System.Windows.Forms.RadioButton rb_表格模式;
        private System.Windows.Forms.RadioButton rb_文本模式;
        private Frame.TextNumBox txt_单个序列号;
        private Frame.TextNumBox txt_序列号始;
        private Frame.TextNumBox txt_序列号末;

        /// <summary>
        /// Serials joined by commas. It can be set before the form loads, because Load builds the
        /// grid from it; after OK it is either empty or in the form ",A1,A2,".
        /// </summary>
        public string _str_序列号s = "";

        public FrmD_InputSerial()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2;
            this.components = new System.ComponentModel.Container();
            dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_序列号末 = new Frame.TextNumBox();
            this.txt_序列号始 = new Frame.TextNumBox();
            this.txt_单个序列号 = new Frame.TextNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_批量删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_单个添加 = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_数量表格 = new System.Windows.Forms.Label();
            this.btn_批量添加 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_删除 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tabItem_表格模式 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_数量文本 = new System.Windows.Forms.Label();
            this.list_序列号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabItem_文本模式 = new DevComponents.DotNetBar.TabItem(this.components);
            this.rb_表格模式 = new System.Windows.Forms.RadioButton();
            this.rb_文本模式 = new System.Windows.Forms.RadioButton();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).BeginInit();
            this.tab_Main.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(122, 3);
            this.btn_Cancel.TabIndex = 1;
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(6, 3);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.rb_文本模式);
            this.panel_Bottom.Controls.Add(this.rb_表格模式);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 284);
            this.panel_Bottom.Size = new System.Drawing.Size(472, 39);
            this.panel_Bottom.Controls.SetChildIndex(this.rb_表格模式, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.rb_文本模式, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(239, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(233, 39);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(472, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)53;
            this.panel_Top.Style.ForeColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)54;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(382, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(472, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tab_Main);
            this.panel_Main.Size = new System.Drawing.Size(472, 323);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)51;
            this.panel_Main.Style.BackColor2.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)52;
            this.panel_Main.Style.BorderColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)53;
            this.panel_Main.Style.ForeColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)54;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.tab_Main, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // tab_Main
            // 
            this.tab_Main.BackColor = System.Drawing.Color.Transparent;
            this.tab_Main.CanReorderTabs = true;
            this.tab_Main.Controls.Add(this.tabControlPanel3);
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Main.Location = new System.Drawing.Point(0, 0);
            this.tab_Main.Name = "";
            this.tab_Main.SelectedTabFont = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Bold);
            this.tab_Main.SelectedTabIndex = 0;
            this.tab_Main.Size = new System.Drawing.Size(472, 323);
            this.tab_Main.Style = (DevComponents.DotNetBar.eTabStripStyle)9;
            this.tab_Main.TabIndex = 44;
            this.tab_Main.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tab_Main.Tabs.Add(this.tabItem_表格模式);
            this.tab_Main.Tabs.Add(this.tabItem_文本模式);
            this.tab_Main.Text = "";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.txt_序列号末);
            this.tabControlPanel3.Controls.Add(this.txt_序列号始);
            this.tabControlPanel3.Controls.Add(this.txt_单个序列号);
            this.tabControlPanel3.Controls.Add(this.label4);
            this.tabControlPanel3.Controls.Add(this.btn_批量删除);
            this.tabControlPanel3.Controls.Add(this.btn_单个添加);
            this.tabControlPanel3.Controls.Add(this.label3);
            this.tabControlPanel3.Controls.Add(this.label2);
            this.tabControlPanel3.Controls.Add(this.lb_数量表格);
            this.tabControlPanel3.Controls.Add(this.btn_批量添加);
            this.tabControlPanel3.Controls.Add(this.label1);
            this.tabControlPanel3.Controls.Add(this.dgv_Main);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel3.Name = "";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(472, 296);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel3.Style.Border = (DevComponents.DotNetBar.eBorderType)1;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel3.Style.BorderSide = (DevComponents.DotNetBar.eBorderSide)11;
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem_表格模式;
            // 
            // txt_序列号末
            // 
            this.txt_序列号末.allowDown = true;
            this.txt_序列号末.allowEnter = true;
            this.txt_序列号末.AllowNegative = true;
            this.txt_序列号末.allowUp = true;
            this.txt_序列号末.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_序列号末.Border.Class = "";
            this.txt_序列号末.DecimalPlaces = 0;
            this.txt_序列号末.Input_字符输入控制 = (Frame.TextNumBox.enum_字符输入控制)1;
            this.txt_序列号末.InputType = (Frame.TextNumBox.enumInputType)0;
            this.txt_序列号末.Location = new System.Drawing.Point(270, 179);
            this.txt_序列号末.Name = "";
            this.txt_序列号末.Size = new System.Drawing.Size(115, 23);
            this.txt_序列号末.TabIndex = 57;
            this.txt_序列号末.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_序列号末_KeyDown);
            // 
            // txt_序列号始
            // 
            this.txt_序列号始.allowDown = true;
            this.txt_序列号始.allowEnter = true;
            this.txt_序列号始.AllowNegative = true;
            this.txt_序列号始.allowUp = true;
            this.txt_序列号始.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_序列号始.Border.Class = "";
            this.txt_序列号始.DecimalPlaces = 0;
            this.txt_序列号始.Input_字符输入控制 = (Frame.TextNumBox.enum_字符输入控制)1;
            this.txt_序列号始.InputType = (Frame.TextNumBox.enumInputType)0;
            this.txt_序列号始.Location = new System.Drawing.Point(270, 150);
            this.txt_序列号始.Name = "";
            this.txt_序列号始.Size = new System.Drawing.Size(115, 23);
            this.txt_序列号始.TabIndex = 56;
            this.txt_序列号始.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_序列号始_KeyDown);
            // 
            // txt_单个序列号
            // 
            this.txt_单个序列号.allowDown = true;
            this.txt_单个序列号.allowEnter = true;
            this.txt_单个序列号.AllowNegative = true;
            this.txt_单个序列号.allowUp = true;
            this.txt_单个序列号.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_单个序列号.Border.Class = "";
            this.txt_单个序列号.DecimalPlaces = 0;
            this.txt_单个序列号.Input_字符输入控制 = (Frame.TextNumBox.enum_字符输入控制)1;
            this.txt_单个序列号.InputType = (Frame.TextNumBox.enumInputType)0;
            this.txt_单个序列号.Location = new System.Drawing.Point(270, 44);
            this.txt_单个序列号.Name = "";
            this.txt_单个序列号.Size = new System.Drawing.Size(115, 23);
            this.txt_单个序列号.TabIndex = 55;
            this.txt_单个序列号.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_单个序列号_KeyDown);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(247, 182);
            this.label4.Name = "";
            this.label4.Size = new System.Drawing.Size(21, 14);
            this.label4.TabIndex = 54;
            this.label4.Text = "";
            // 
            // btn_批量删除
            // 
            this.btn_批量删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_批量删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_批量删除.BackColor = System.Drawing.Color.Transparent;
            this.btn_批量删除.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_批量删除.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_批量删除.Location = new System.Drawing.Point(366, 217);
            this.btn_批量删除.Name = "";
            this.btn_批量删除.Size = new System.Drawing.Size(91, 24);
            this.btn_批量删除.TabIndex = 47;
            this.btn_批量删除.Text = "";
            this.btn_批量删除.Click += new System.EventHandler(this.btn_批量删除_Click);
            // 
            // btn_单个添加
            // 
            this.btn_单个添加.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_单个添加.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_单个添加.Location = new System.Drawing.Point(386, 43);
            this.btn_单个添加.Name = "";
            this.btn_单个添加.Size = new System.Drawing.Size(71, 24);
            this.btn_单个添加.TabIndex = 53;
            this.btn_单个添加.Text = "";
            this.btn_单个添加.Click += new System.EventHandler(this.btn_单个添加_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(267, 131);
            this.label3.Name = "";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 52;
            this.label3.Text = "";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(267, 27);
            this.label2.Name = "";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 51;
            this.label2.Text = "";
            // 
            // lb_数量表格
            // 
            this.lb_数量表格.AutoSize = true;
            this.lb_数量表格.BackColor = System.Drawing.Color.Transparent;
            this.lb_数量表格.Location = new System.Drawing.Point(4, 6);
            this.lb_数量表格.Name = "";
            this.lb_数量表格.Size = new System.Drawing.Size(98, 14);
            this.lb_数量表格.TabIndex = 49;
            this.lb_数量表格.Text = "";
            // 
            // btn_批量添加
            // 
            this.btn_批量添加.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_批量添加.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_批量添加.Location = new System.Drawing.Point(386, 150);
            this.btn_批量添加.Name = "";
            this.btn_批量添加.Size = new System.Drawing.Size(71, 24);
            this.btn_批量添加.TabIndex = 47;
            this.btn_批量添加.Text = "";
            this.btn_批量添加.Click += new System.EventHandler(this.btn_批量添加_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(246, 155);
            this.label1.Name = "";
            this.label1.Size = new System.Drawing.Size(21, 14);
            this.label1.TabIndex = 47;
            this.label1.Text = "";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序列号,
            this.btn_删除});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(0, 24);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "";
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(233, 234);
            this.dgv_Main.TabIndex = 44;
            this.dgv_Main.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseUp);
            // 
            // 序列号
            // 
            this.序列号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.序列号.DataPropertyName = "序列号";
            this.序列号.HeaderText = "序列号";
            this.序列号.Name = "序列号";
            this.序列号.ReadOnly = true;
            // 
            // btn_删除
            // 
            this.btn_删除.HeaderText = "";
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.ReadOnly = true;
            this.btn_删除.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.btn_删除.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.btn_删除.Text = "";
            this.btn_删除.UseColumnTextForButtonValue = true;
            this.btn_删除.Width = 50;
            // 
            // tabItem_表格模式
            // 
            this.tabItem_表格模式.AttachedControl = this.tabControlPanel3;
            this.tabItem_表格模式.Name = "";
            this.tabItem_表格模式.Text = "";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.AutoScroll = true;
            this.tabControlPanel2.Controls.Add(this.label5);
            this.tabControlPanel2.Controls.Add(this.lb_数量文本);
            this.tabControlPanel2.Controls.Add(this.list_序列号);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(472, 296);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel2.Style.Border = (DevComponents.DotNetBar.eBorderType)1;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel2.Style.BorderSide = (DevComponents.DotNetBar.eBorderSide)11;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem_文本模式;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("", 9F);
            this.label5.Location = new System.Drawing.Point(343, 13);
            this.label5.Name = "";
            this.label5.Size = new System.Drawing.Size(125, 12);
            this.label5.TabIndex = 53;
            this.label5.Text = "";
            // 
            // lb_数量文本
            // 
            this.lb_数量文本.AutoSize = true;
            this.lb_数量文本.BackColor = System.Drawing.Color.Transparent;
            this.lb_数量文本.Location = new System.Drawing.Point(4, 6);
            this.lb_数量文本.Name = "";
            this.lb_数量文本.Size = new System.Drawing.Size(98, 14);
            this.lb_数量文本.TabIndex = 52;
            this.lb_数量文本.Text = "";
            // 
            // list_序列号
            // 
            this.list_序列号.AcceptsReturn = true;
            this.list_序列号.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.list_序列号.Border.Class = "";
            this.list_序列号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.list_序列号.Location = new System.Drawing.Point(0, 28);
            this.list_序列号.Multiline = true;
            this.list_序列号.Name = "";
            this.list_序列号.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.list_序列号.Size = new System.Drawing.Size(471, 247);
            this.list_序列号.TabIndex = 51;
            this.list_序列号.TextChanged += new System.EventHandler(this.list_序列号_TextChanged);
            // 
            // tabItem_文本模式
            // 
            this.tabItem_文本模式.AttachedControl = this.tabControlPanel2;
            this.tabItem_文本模式.Name = "";
            this.tabItem_文本模式.Text = "";
            // 
            // rb_表格模式
            // 
            this.rb_表格模式.AutoSize = true;
            this.rb_表格模式.Checked = true;
            this.rb_表格模式.Location = new System.Drawing.Point(12, 11);
            this.rb_表格模式.Name = "";
            this.rb_表格模式.Size = new System.Drawing.Size(81, 18);
            this.rb_表格模式.TabIndex = 6;
            this.rb_表格模式.TabStop = true;
            this.rb_表格模式.Text = "";
            this.rb_表格模式.UseVisualStyleBackColor = true;
            this.rb_表格模式.CheckedChanged += new System.EventHandler(this.rb_表格模式_CheckedChanged);
            // 
            // rb_文本模式
            // 
            this.rb_文本模式.AutoSize = true;
            this.rb_文本模式.Location = new System.Drawing.Point(109, 11);
            this.rb_文本模式.Name = "";
            this.rb_文本模式.Size = new System.Drawing.Size(81, 18);
            this.rb_文本模式.TabIndex = 7;
            this.rb_文本模式.TabStop = true;
            this.rb_文本模式.Text = "";
            this.rb_文本模式.UseVisualStyleBackColor = true;
            // 
            // FrmD_InputSerial
            // 
            this.AcceptButton = null;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(472, 363);
            this.Font = new System.Drawing.Font("", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_InputSerial_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).EndInit();
            this.tab_Main.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private void FrmD_InputSerial_Load(object sender, EventArgs e)
        {
            dgv_Main.AutoGenerateColumns = false;
            // The text tab starts hidden; the radio buttons in the bottom panel switch which tab
            // is visible.
            tabItem_文本模式.Visible = false;
            RefreshDgvData();
        }

        //刷新表格
        private void RefreshDgvData()
        {
            dgv_Main.Rows.Clear();
            // Trim(',') strips wrapper commas, so ",A1,A2," becomes "A1,A2"; empty pieces such as
            // those from ",," are skipped below.
            if (_str_序列号s.Trim(',') != "")
            {
                String[] ss = _str_序列号s.Trim(',').Split(',');

                foreach (string s in ss)
                {
                    if (s != "")
                    {
                        int rowI = dgv_Main.Rows.Add();
                        dgv_Main.Rows[rowI].Cells["序列号"].Value = s;
                    }
                }
            }
            // The count comes from the grid rows, so skipped empty pieces are not counted.
            lb_数量表格.Text = "已添加" + dgv_Main.RowCount + "个序列号";
        }

        #region 卡片1-单个添加事件

        private void btn_单个添加_Click(object sender, EventArgs e)
        {
            // Commas are refused because a comma separates entries in _str_序列号s.
            if (txt_单个序列号.Text == "")
            {
                return;
            }

            if (txt_单个序列号.Text.Contains(","))
            {
                MessageBox.Show("");
                txt_单个序列号.Focus();
                return;
            }

            //重复序列号判断
            if (Is_存在重复序列号(_str_序列号s, txt_单个序列号.Text))
            {
                MessageBox.Show("");
                txt_单个序列号.Focus();
                return;
            }

            //赋值
            _str_序列号s = _str_序列号s.Trim(',');
            // Prepends the new serial so it shows first in the grid; on an empty list this leaves
            // "X," and the trailing comma is trimmed later.
            _str_序列号s = txt_单个序列号.Text + "," + _str_序列号s;

            RefreshDgvData();
            txt_单个序列号.Text = "";

            txt_单个序列号.Focus();
        }

        /// <summary>
        /// 为了描述方便,过滤信息字符串内的逗号,序列号范围必须是序列号之间不能被","分割
        /// </summary>
        private bool Is_存在重复序列号(string str_序列号s, string 序列号)
        {
            bool is_存在 = false;
            // Comparison is exact and case-sensitive; empty pieces are skipped, so an empty serial
            // is never reported as present.
            string[] arr_序列号 = str_序列号s.Trim(',').Split(',');
            foreach (string s in arr_序列号)
            {
                if (s == "") continue;
                if (序列号 == s)
                {
                    is_存在 = true;
                    break;
                }
            }
            return is_存在;
        }
        #endregion

        #region 卡片1-批量添加事件
        private void btn_批量添加_Click(object sender, EventArgs e)
        {
            if (txt_序列号始.Text.Trim() == "")
            {
                txt_序列号始.Focus();
                return;
            }
            if (txt_序列号末.Text.Trim() == "")
            {
                txt_序列号末.Focus();
                return;
            }
            if (txt_序列号始.Text.Contains(","))
            {
                MessageBox.Show("");
                txt_序列号始.Focus();
                return;
            }
            if (txt_序列号末.Text.Contains(","))
            {
                MessageBox.Show("");
                txt_序列号末.Focus();
                return;
            }
            // Equal lengths let the two values be compared character by character to find their
            // shared prefix.
            if (txt_序列号始.Text.Length != txt_序列号末.Text.Length)
            {
                MessageBox.Show("");
                txt_序列号始.Focus();
                return;
            }

            string str_始 = txt_序列号始.Text.Trim();
            string str_末 = txt_序列号末.Text.Trim();

            //相同前缀
            string str_前缀 = "";
            // Example: "AB0098" and "AB0105" agree on "AB0" and differ at the fourth character, so
            // the prefix is "AB0" and the numeric parts are "098" and "105".
            for (int i = 0; i < txt_序列号始.Text.Length; i++)
            {
                if (str_始.Substring(i, 1) != str_末.Substring(i, 1)) break;
                str_前缀 = str_前缀 + str_始.Substring(i, 1);
            }

            int num_始 = 0;
            int num_末 = 0;
            try
            {
                // A non-numeric or out-of-range suffix makes int.Parse throw; the catch shows a
                // message and returns with the list unchanged.
                num_始 = int.Parse(str_始.Substring(str_前缀.Length));
                num_末 = int.Parse(str_末.Substring(str_前缀.Length));
            }
            catch
            {
                MessageBox.Show("");
                return;
            }
            // Swapping lets the range be entered in either order.
            if (num_始 > num_末)
            {
                int temp = num_始;
                num_始 = num_末;
                num_末 = temp;
            }

            _str_序列号s = _str_序列号s.Trim(',');
            for (int num = num_始; num <= num_末; num++)
            {
                //补齐位数
                string str_序列号 = str_前缀;
                // Pads with zeros to the digit count of the larger number: in the example, 98
                // becomes "AB0" + "0" + "98" = "AB0098" and 105 becomes "AB0105".
                for (int j = 0; j < num_末.ToString().Length - num.ToString().Length; j++)
                {
                    str_序列号 = str_序列号 + "0";
                }
                str_序列号 = str_序列号 + num;

                //过滤重复序列号数据
                if (Is_存在重复序列号(_str_序列号s, str_序列号)) continue;

                // Each number is prepended and already-present serials are skipped, so the range
                // appears highest first in the grid.
                _str_序列号s = str_序列号 + "," + _str_序列号s;
            }
            RefreshDgvData();
        }
        #endregion

        #region 卡片1-表格事件
        //单击dgv 对应行数
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks have negative row or column indexes and are ignored.
            if (e.ColumnIndex < 0) return;//单击到表头
            if (e.RowIndex < 0) return;
            if (dgv_Main.RowCount < 1) return;

            if (dgv_Main.CurrentRow == null) return;//没有选中行
            if (dgv_Main.CurrentRow.Cells["序列号"].Value == null) return;//单击到无内容行
            string value = dgv_Main.CurrentRow.Cells["序列号"].Value.ToString();
            // The serial is read from CurrentRow before this check; only a click in the delete
            // column changes the list.
            if (dgv_Main.Columns[e.ColumnIndex].Name != "btn_删除") return;//检测是否单击删除按钮

            String[] ss = _str_序列号s.Split(',');
            string str = "";

            //重写信息字符串
            for (int i = 0; i < ss.Length; i++)
            {
                string s = ss[i];
                //过滤目标
                if (s == value && value != "") continue;
                str = str + "," + s;
            }
            _str_序列号s = str.Trim(',');
            RefreshDgvData();
        }
        #endregion

        #region 卡片2-确定识别按钮
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Text mode discards whatever the table built and uses only the lines of the text box.
            if (tab_Main.SelectedTab == tabItem_文本模式)
            {
                _str_序列号s = "";
                string[] ss;
                // Blank lines are dropped by RemoveEmptyEntries; if none remain, DialogResult is
                // reset to None so the dialog stays open.
                ss = list_序列号.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                if (ss.Length <= 0)
                {
                    this.DialogResult = DialogResult.None;
                    MessageBox.Show("");
                    list_序列号.Focus();
                    return;
                }

                foreach (string s in ss)
                {
                    //单行内字符处理,去掉首尾空白
                    string item = s.Trim();

                    //过滤重复序列号数据
                    if (Is_存在重复序列号(_str_序列号s, item))
                        continue;

                    //序列号组装
                    _str_序列号s = _str_序列号s + "," + item;
                }
            }

            //清除首尾
            _str_序列号s = _str_序列号s.Trim(',');
            // Example: "A1,A2" becomes ",A1,A2,"; an empty list stays "".
            if (_str_序列号s != "")
            {
                _str_序列号s = "," + _str_序列号s + ",";
            }

            //超宽处理
            if (_str_序列号s.Length > 4000)
            {
                this.DialogResult = DialogResult.None;
                MessageBox.Show("");
            }
        }
        #endregion

        #region 卡片2-文本框变更
        private void list_序列号_TextChanged(object sender, EventArgs e)
        {
            // Removes ASCII and full-width commas as they are typed, so the text cannot introduce
            // the separator.
            list_序列号.Text = list_序列号.Text.Replace(",", "");
            list_序列号.Text = list_序列号.Text.Replace("，", "");

            string[] ss;
            ss = list_序列号.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // The count excludes blank lines, matching the split used on OK.
            lb_数量文本.Text = "已添加" + ss.Length + "个序列号";
        }
        #endregion

        #region 卡片2-回车处理
        private void txt_单个序列号_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the single field acts as the add button.
                this.btn_单个添加.PerformClick();
                return;
            }
        }

        private void txt_序列号始_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the start field moves to the end field, and Enter there (below) runs
                // the range add.
                this.txt_序列号末.Focus();
                return;
            }
        }

        private void txt_序列号末_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btn_批量添加.PerformClick();
                return;
            }
        }
        #endregion

        #region 卡片3-批量删除事件
        private void btn_批量删除_Click(object sender, EventArgs e)
        {
            // After confirmation, clears the string and grid directly and updates the count label
            // itself instead of calling RefreshDgvData.
            if (MessageBox.Show("", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            _str_序列号s = "";
            dgv_Main.Rows.Clear();
            lb_数量表格.Text = "已添加" + dgv_Main.RowCount + "个序列号";
        }
        #endregion

        #region 卡片3-表格与文本切换
        private void rb_表格模式_CheckedChanged(object sender, EventArgs e)
        {
            // Only this button has a CheckedChanged handler; since the two radio buttons share a
            // panel, checking either one raises it and shows the matching tab.
            if (rb_表格模式.Checked == true)
            {
                tabItem_表格模式.Visible = true;
                tabItem_文本模式.Visible = false;
            }
            else
            {
                tabItem_文本模式.Visible = true;
                tabItem_表格模式.Visible = false;
            }
        }
        #endregion
    }
}
