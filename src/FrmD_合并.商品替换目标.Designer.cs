namespace Common
{
    /// <summary>
    /// 窗体：合并商品
    /// </summary>
    partial class FrmD_合并
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        ///   true if managed resources should be
        ///   disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.ColorEx color1 = new DevComponents.DotNetBar.ColorEx();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmD_合并));
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new DevComponents.DotNetBar.PanelControl();
            this.btn_是 = new System.Windows.Forms.Button();
            this.btn_否 = new System.Windows.Forms.Button();
            this.cbo_是否替换 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_商品名称 = new System.Windows.Forms.Label();
            this.num_零售价 = new Frame.TextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ugen_LableLine1 = new Frame.MyControls.LableLine();
            this.tb_商品条码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PM_DL_bsp按拼音_Goods_Name = new System.Windows.Forms.ComboBox();
            this.cbo_规格 = new MyComboBox();
            this.UBtn_小写弹起 = new Common.btn_SmallDoc();
            this.cbo_单位 = new MyComboBox();
            this.UBtn_小写弹起1 = new Common.btn_SmallDoc();
            this.ugen_LableLine2 = new Frame.MyControls.LableLine();
            this.panel2 = new DevComponents.DotNetBar.PanelControl();
            this.lbl_提示 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_拼音码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label10 = new System.Windows.Forms.Label();
            this.cbo_商品 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(19, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 21);
            this.label3.TabIndex = 1;
            this.label3.Text = "条码";
            // 
            // panel1
            // 
            this.panel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.tb_拼音码);
            this.panel1.Controls.Add(this.cbo_是否替换);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lbl_商品名称);
            this.panel1.Controls.Add(this.lbl_提示);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.btn_否);
            this.panel1.Controls.Add(this.btn_是);
            this.panel1.Controls.Add(this.num_零售价);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.ugen_LableLine1);
            this.panel1.Controls.Add(this.tb_商品条码);
            this.panel1.Controls.Add(this.cbo_规格);
            this.panel1.Controls.Add(this.UBtn_小写弹起);
            this.panel1.Controls.Add(this.cbo_单位);
            this.panel1.Controls.Add(this.UBtn_小写弹起1);
            this.panel1.Controls.Add(this.ugen_LableLine2);
            this.panel1.Controls.Add(this.PM_DL_bsp按拼音_Goods_Name);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ExpandButtonVisible = false;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(437, 368);
            // 
            // 
            // 
            this.panel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(238)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.panel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(112)))), ((int)(((byte)(255)))));
            this.panel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panel1.Style.BackColorGradientAngle = 90;
            this.panel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderBottomWidth = 1;
            this.panel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.panel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderLeftWidth = 1;
            this.panel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderRightWidth = 1;
            this.panel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderTopWidth = 1;
            this.panel1.Style.CornerDiameter = 4;
            this.panel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel1.Style.TextColor = System.Drawing.Color.Black;
            this.panel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // 
            // 
            this.panel1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panel1.StyleMouseDown.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(238)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.panel1.StyleMouseDown.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.panel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel1.StyleMouseDown.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel1.StyleMouseDown.TextColor = System.Drawing.Color.Black;
            this.panel1.StyleMouseDown.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panel1.StyleMouseDown.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // 
            // 
            this.panel1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panel1.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(242)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.panel1.StyleMouseOver.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.panel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel1.StyleMouseOver.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel1.StyleMouseOver.TextColor = System.Drawing.Color.Black;
            this.panel1.StyleMouseOver.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panel1.StyleMouseOver.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel1.TabIndex = 7;
            // 
            // btn_是
            // 
            this.btn_是.BackgroundImage = global::Common.Properties.Resources.yes当前行;
            this.btn_是.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_是.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_是.FlatAppearance.BorderSize = 0;
            this.btn_是.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_是.Location = new System.Drawing.Point(143, 318);
            this.btn_是.Name = "btn_是";
            this.btn_是.Size = new System.Drawing.Size(85, 36);
            this.btn_是.TabIndex = 10;
            this.btn_是.UseVisualStyleBackColor = true;
            this.btn_是.Click += new System.EventHandler(this.btn_是_Click);
            // 
            // btn_否
            // 
            this.btn_否.BackgroundImage = global::Common.Properties.Resources.no当前行;
            this.btn_否.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_否.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_否.FlatAppearance.BorderSize = 0;
            this.btn_否.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_否.Location = new System.Drawing.Point(240, 318);
            this.btn_否.Name = "btn_否";
            this.btn_否.Size = new System.Drawing.Size(85, 36);
            this.btn_否.TabIndex = 10;
            this.btn_否.UseVisualStyleBackColor = true;
            this.btn_否.Click += new System.EventHandler(this.btn_否_Click);
            // 
            // cbo_是否替换
            // 
            this.cbo_是否替换.AutoSize = true;
            this.cbo_是否替换.BackColor = System.Drawing.Color.Transparent;
            this.cbo_是否替换.Checked = true;
            this.cbo_是否替换.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbo_是否替换.Location = new System.Drawing.Point(100, 256);
            this.cbo_是否替换.Name = "cbo_是否替换";
            this.cbo_是否替换.Size = new System.Drawing.Size(180, 25);
            this.cbo_是否替换.TabIndex = 9;
            this.cbo_是否替换.Text = "用源商品信息替换目标";
            this.cbo_是否替换.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(19, 163);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "规格";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(237, 346);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 21);
            this.label4.TabIndex = 1;
            this.label4.Text = "替换源商品";
            this.label4.Visible = false;
            // 
            // lbl_商品名称
            // 
            this.lbl_商品名称.AutoSize = true;
            this.lbl_商品名称.BackColor = System.Drawing.Color.Transparent;
            this.lbl_商品名称.Location = new System.Drawing.Point(19, 35);
            this.lbl_商品名称.Name = "lbl_商品名称";
            this.lbl_商品名称.Size = new System.Drawing.Size(73, 21);
            this.lbl_商品名称.TabIndex = 1;
            this.lbl_商品名称.Text = "名称/主码";
            // 
            // num_零售价
            // 
            // 
            // 
            // 
            this.num_零售价.Border.Class = "TextBoxBorder";
            this.num_零售价.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.num_零售价.DecimalPlaces = 4;
            this.num_零售价.Enabled = false;
            this.num_零售价.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.只能整数;
            this.num_零售价.Location = new System.Drawing.Point(99, 212);
            this.num_零售价.MaxLength = 30;
            this.num_零售价.Name = "num_零售价";
            this.num_零售价.Size = new System.Drawing.Size(91, 27);
            this.num_零售价.TabIndex = 3;
            this.num_零售价.Value = 0F;
            this.num_零售价.allowDown = false;
            this.num_零售价.allowEnter = true;
            this.num_零售价.allowUp = false;
            this.num_零售价.allowVerticalKey = false;
            this.num_零售价.AutoRemoveChars = "";
            this.num_零售价.AutoTrim = true;
            this.num_零售价.InputType = Frame.TextNumBox.enumInputType.中英数;
            this.num_零售价.SpecialEnterEvent = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(19, 216);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "零售";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(19, 264);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 21);
            this.label5.TabIndex = 1;
            this.label5.Text = "替换要求";
            // 
            // ugen_LableLine1
            // 
            this.ugen_LableLine1.Location = new System.Drawing.Point(100, 286);
            this.ugen_LableLine1.Margin = new System.Windows.Forms.Padding(4);
            this.ugen_LableLine1.Name = "ugen_LableLine1";
            this.ugen_LableLine1.Size = new System.Drawing.Size(330, 20);
            // 
            // tb_商品条码
            // 
            // 
            // 
            // 
            this.tb_商品条码.Border.Class = "TextBoxBorder";
            this.tb_商品条码.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb_商品条码.Location = new System.Drawing.Point(99, 114);
            this.tb_商品条码.Name = "tb_商品条码";
            this.tb_商品条码.PreventEnterBeep = true;
            this.tb_商品条码.Size = new System.Drawing.Size(330, 27);
            this.tb_商品条码.TabIndex = 1;
            // 
            // PM_DL_bsp按拼音_Goods_Name
            // 
            this.PM_DL_bsp按拼音_Goods_Name.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.PM_DL_bsp按拼音_Goods_Name.BackColor = System.Drawing.Color.White;
            this.PM_DL_bsp按拼音_Goods_Name.DropDownWidth = 400;
            this.PM_DL_bsp按拼音_Goods_Name.Font = new System.Drawing.Font("宋体", 11F);
            this.PM_DL_bsp按拼音_Goods_Name.ForeColor = System.Drawing.Color.Blue;
            this.PM_DL_bsp按拼音_Goods_Name.FormattingEnabled = true;
            this.PM_DL_bsp按拼音_Goods_Name.IntegralHeight = false;
            this.PM_DL_bsp按拼音_Goods_Name.ItemHeight = 18;
            this.PM_DL_bsp按拼音_Goods_Name.Items.AddRange(new object[] {
            "商品名称",
            "助记码"});
            this.PM_DL_bsp按拼音_Goods_Name.Location = new System.Drawing.Point(100, 33);
            this.PM_DL_bsp按拼音_Goods_Name.Name = "PM_DL_bsp按拼音_Goods_Name";
            this.PM_DL_bsp按拼音_Goods_Name.Size = new System.Drawing.Size(330, 26);
            this.PM_DL_bsp按拼音_Goods_Name.TabIndex = 0;
            this.PM_DL_bsp按拼音_Goods_Name.SelectedIndexChanged += new System.EventHandler(this.PM_DL_bsp按拼音_Goods_Name_SelectedIndexChanged);
            // 
            // cbo_规格
            // 
            this.cbo_规格.FormattingEnabled = true;
            this.cbo_规格.Location = new System.Drawing.Point(100, 159);
            this.cbo_规格.Name = "cbo_规格";
            this.cbo_规格.option = null;
            this.cbo_规格.Size = new System.Drawing.Size(301, 26);
            this.cbo_规格.sub_Institution = null;
            this.cbo_规格.TabIndex = 4;
            this.cbo_规格.allowDown = false;
            this.cbo_规格.allowEnter = true;
            this.cbo_规格.allowUp = false;
            this.cbo_规格.Static_cbo_format = null;
            // 
            // UBtn_小写弹起
            // 
            this.UBtn_小写弹起.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UBtn_小写弹起.Location = new System.Drawing.Point(400, 160);
            this.UBtn_小写弹起.Name = "UBtn_小写弹起";
            this.UBtn_小写弹起.Set_绑定MyComboBox = this.cbo_规格;
            this.UBtn_小写弹起.Size = new System.Drawing.Size(30, 26);
            this.UBtn_小写弹起.TabIndex = 5;
            this.UBtn_小写弹起.UseVisualStyleBackColor = true;
            // 
            // cbo_单位
            // 
            this.cbo_单位.FormattingEnabled = true;
            this.cbo_单位.Location = new System.Drawing.Point(100, 186);
            this.cbo_单位.Name = "cbo_单位";
            this.cbo_单位.option = null;
            this.cbo_单位.Size = new System.Drawing.Size(301, 26);
            this.cbo_单位.sub_Institution = null;
            this.cbo_单位.TabIndex = 6;
            this.cbo_单位.allowDown = false;
            this.cbo_单位.allowEnter = true;
            this.cbo_单位.allowUp = false;
            this.cbo_单位.Static_cbo_format = null;
            // 
            // UBtn_小写弹起1
            // 
            this.UBtn_小写弹起1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UBtn_小写弹起1.Location = new System.Drawing.Point(400, 186);
            this.UBtn_小写弹起1.Name = "UBtn_小写弹起1";
            this.UBtn_小写弹起1.Set_绑定MyComboBox = this.cbo_单位;
            this.UBtn_小写弹起1.Size = new System.Drawing.Size(30, 26);
            this.UBtn_小写弹起1.TabIndex = 7;
            this.UBtn_小写弹起1.UseVisualStyleBackColor = true;
            // 
            // ugen_LableLine2
            // 
            this.ugen_LableLine2.LineColor = System.Drawing.Color.Black;
            this.ugen_LableLine2.Location = new System.Drawing.Point(100, 61);
            this.ugen_LableLine2.Margin = new System.Windows.Forms.Padding(4);
            this.ugen_LableLine2.Name = "ugen_LableLine2";
            this.ugen_LableLine2.Size = new System.Drawing.Size(330, 20);
            // 
            // panel2
            // 
            this.panel2.CanvasColor = System.Drawing.Color.White;
            this.panel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel2.Controls.Add(this.cbo_商品);
            color1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 305);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(1);
            this.panel2.Size = new System.Drawing.Size(427, 58);
            // 
            // 
            // 
            this.panel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(238)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.panel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(214)))), ((int)(((byte)(112)))), ((int)(((byte)(255)))));
            this.panel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panel2.Style.BackColorGradientAngle = 90;
            this.panel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel2.Style.BorderBottomWidth = 1;
            this.panel2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.panel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel2.Style.BorderLeftWidth = 1;
            this.panel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel2.Style.BorderRightWidth = 1;
            this.panel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel2.Style.BorderTopWidth = 1;
            this.panel2.Style.CornerDiameter = 4;
            this.panel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel2.Style.TextColor = System.Drawing.Color.Black;
            this.panel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // 
            // 
            this.panel2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panel2.StyleMouseDown.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(238)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.panel2.StyleMouseDown.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.panel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel2.StyleMouseDown.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel2.StyleMouseDown.TextColor = System.Drawing.Color.Black;
            this.panel2.StyleMouseDown.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panel2.StyleMouseDown.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // 
            // 
            this.panel2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panel2.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(242)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.panel2.StyleMouseOver.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.panel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel2.StyleMouseOver.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel2.StyleMouseOver.TextColor = System.Drawing.Color.Black;
            this.panel2.StyleMouseOver.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panel2.StyleMouseOver.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel2.TabIndex = 8;
            // 
            // lbl_提示
            // 
            this.lbl_提示.AutoSize = true;
            this.lbl_提示.BackColor = System.Drawing.Color.Transparent;
            this.lbl_提示.ForeColor = System.Drawing.Color.Gray;
            this.lbl_提示.Location = new System.Drawing.Point(278, 120);
            this.lbl_提示.Name = "lbl_提示";
            this.lbl_提示.Size = new System.Drawing.Size(152, 21);
            this.lbl_提示.TabIndex = 1;
            this.lbl_提示.Text = "（原先的编码消失）";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(19, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 21);
            this.label6.TabIndex = 1;
            this.label6.Text = "助记码";
            // 
            // tb_拼音码
            // 
            this.tb_拼音码.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.tb_拼音码.Border.Class = "TextBoxBorder";
            this.tb_拼音码.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb_拼音码.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tb_拼音码.FocusHighlightEnabled = true;
            this.tb_拼音码.ForeColor = System.Drawing.Color.Blue;
            this.tb_拼音码.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tb_拼音码.Location = new System.Drawing.Point(99, 87);
            this.tb_拼音码.MaxLength = 25;
            this.tb_拼音码.Name = "tb_拼音码";
            this.tb_拼音码.Size = new System.Drawing.Size(331, 27);
            this.tb_拼音码.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.Color.DarkBlue;
            this.label10.Location = new System.Drawing.Point(19, 298);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(196, 19);
            this.label10.TabIndex = 12;
            this.label10.Text = "对目標商品进行如下操作";
            // 
            // cbo_商品
            // 
            this.cbo_商品.DisplayMember = "品名";
            this.cbo_商品.ValueMember = "商品ID";
            this.cbo_商品.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_商品.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo_商品.Location = new System.Drawing.Point(1, 1);
            this.cbo_商品.Name = "cbo_商品";
            this.cbo_商品.Size = new System.Drawing.Size(427, 56);
            // 
            // 
            // 
            this.cbo_商品.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbo_商品.TabIndex = 5;
            // 
            // FrmD_合并
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(437, 368);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 12F);
            this.Name = "FrmD_合并";
            this.Text = "合并商品";
            this.Load += new System.EventHandler(this.FrmD_商品替换目标_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.PanelControl panel1;
        private System.Windows.Forms.Button btn_否;
        private System.Windows.Forms.Button btn_是;
        private System.Windows.Forms.CheckBox cbo_是否替换;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbl_商品名称;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_商品条码;
        private System.Windows.Forms.Label lbl_提示;
        private Frame.TextNumBox num_零售价;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private Frame.MyControls.LableLine ugen_LableLine1;
        private MyComboBox cbo_规格;
        private btn_SmallDoc UBtn_小写弹起;
        private MyComboBox cbo_单位;
        private btn_SmallDoc UBtn_小写弹起1;
        private Frame.MyControls.LableLine ugen_LableLine2;
        private System.Windows.Forms.ComboBox PM_DL_bsp按拼音_Goods_Name;
        private DevComponents.DotNetBar.PanelControl panel2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbo_商品;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_拼音码;
        private System.Windows.Forms.Label label6;

    }
}
