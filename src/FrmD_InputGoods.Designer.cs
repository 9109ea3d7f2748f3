namespace Common
{
    partial class FrmD_InputGoods
    {
        public FrmD_InputGoods()
        {
            InitializeComponent();
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_商品资料 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tab_图片 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_设置多单位 = new DevComponents.DotNetBar.TabItem(this.components);
            this.lb_品名 = new System.Windows.Forms.Label();
            this.txt_品名 = new Frame.TextNumBox();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.btn_生成拼音码 = new DevComponents.DotNetBar.ButtonX();
            this.lb_条码 = new System.Windows.Forms.Label();
            this.txt_条码 = new Frame.TextNumBox();
            this.btn_多条码 = new DevComponents.DotNetBar.ButtonX();
            this.lb_规格 = new System.Windows.Forms.Label();
            this.txt_规格 = new Frame.TextNumBox();
            this.lb_分类 = new System.Windows.Forms.Label();
            this.txt_商品分类 = new Frame.MyControls.LableLine(this.components);
            this.btn_商品分类 = new DevComponents.DotNetBar.ButtonX();
            this.lb_品牌 = new System.Windows.Forms.Label();
            this.cb_品牌 = new Common.MyComboBox();
            this.btn_SmallDoc1 = new Common.btn_SmallDoc();
            this.lb_单位 = new System.Windows.Forms.Label();
            this.cb_单位 = new Common.MyComboBox();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.lb_副单位 = new System.Windows.Forms.Label();
            this.cb_副单位 = new Common.MyComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_副单位比率 = new Frame.TextNumBox();
            this.lb_主单位 = new System.Windows.Forms.Label();
            this.lb_零售价 = new System.Windows.Forms.Label();
            this.txt_零售价 = new Frame.TextNumBox();
            this.lb_关于售价 = new System.Windows.Forms.LinkLabel();
            this.lb_特价 = new System.Windows.Forms.Label();
            this.txt_特价 = new Frame.TextNumBox();
            this.chk_是否特价商品 = new System.Windows.Forms.CheckBox();
            this.lb_参考售价 = new System.Windows.Forms.Label();
            this.txt_参考售价 = new Frame.TextNumBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_参考售价2 = new Frame.TextNumBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_参考售价3 = new Frame.TextNumBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_默认进价 = new Frame.TextNumBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_普通限价 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_最低限价 = new Frame.TextNumBox();
            this.lb_预警下限 = new System.Windows.Forms.Label();
            this.txt_预警下限 = new Frame.TextNumBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_商品折扣 = new Frame.TextNumBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_积分金额 = new Frame.TextNumBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_商家编码 = new Frame.TextNumBox();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.chk_不计算库存 = new System.Windows.Forms.CheckBox();
            this.chk_启用序列号 = new System.Windows.Forms.CheckBox();
            this.lb_商品备注 = new System.Windows.Forms.Label();
            this.txt_商品备注 = new Frame.TextNumBox();
            this.pic_商品 = new System.Windows.Forms.PictureBox();
            this.btn_选择图片 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除图片 = new DevComponents.DotNetBar.ButtonX();
            this.label17 = new System.Windows.Forms.Label();
            this.lb_品名_当前商品 = new System.Windows.Forms.Label();
            this.lb_规格_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_单位_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.lb_售价_当前商品 = new Frame.MyControls.LableLine(this.components);
            this.chk_设置上级商品 = new System.Windows.Forms.CheckBox();
            this.Panel_上级商品 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label15 = new System.Windows.Forms.Label();
            this.cb_选择上级商品 = new Common.MyComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.lb_规格_上级商品 = new Frame.MyControls.LableLine(this.components);
            this.txt_规格_上级商品 = new Frame.TextNumBox();
            this.label21 = new System.Windows.Forms.Label();
            this.lb_单位_上级商品 = new Frame.MyControls.LableLine(this.components);
            this.cb_单位_上级商品 = new Common.MyComboBox();
            this.btn_编辑单位_上级商品 = new Common.btn_SmallDoc();
            this.label22 = new System.Windows.Forms.Label();
            this.lb_售价_上级商品 = new Frame.MyControls.LableLine(this.components);
            this.txt_售价_上级商品 = new Frame.TextNumBox();
            this.lb_换算说明_上级商品 = new System.Windows.Forms.Label();
            this.txt_换算比例_上级商品 = new Frame.TextNumBox();
            this.txt_单位2_当前商品 = new System.Windows.Forms.Label();
            this.chk_设置下级商品 = new System.Windows.Forms.CheckBox();
            this.panel_下级商品 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.cb_选择下级商品 = new Common.MyComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.lb_规格_下级商品 = new Frame.MyControls.LableLine(this.components);
            this.txt_规格_下级商品 = new Frame.TextNumBox();
            this.label24 = new System.Windows.Forms.Label();
            this.lb_单位_下级商品 = new Frame.MyControls.LableLine(this.components);
            this.cb_单位_下级商品 = new Common.MyComboBox();
            this.btn_编辑单位_下级商品 = new Common.btn_SmallDoc();
            this.label25 = new System.Windows.Forms.Label();
            this.lb_售价_下级商品 = new Frame.MyControls.LableLine(this.components);
            this.txt_售价_下级商品 = new Frame.TextNumBox();
            this.lb_换算说明_下级商品 = new System.Windows.Forms.Label();
            this.txt_换算比例_下级商品 = new Frame.TextNumBox();
            this.lb_单位2_下级商品 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Tabs.Add(this.tabItem_商品资料);
            this.tabControl1.Tabs.Add(this.tab_图片);
            this.tabControl1.Tabs.Add(this.tabItem_设置多单位);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.lb_品名);
            this.tabControlPanel1.Controls.Add(this.txt_品名);
            this.tabControlPanel1.Controls.Add(this.lb_拼音码);
            this.tabControlPanel1.Controls.Add(this.txt_拼音码);
            this.tabControlPanel1.Controls.Add(this.btn_生成拼音码);
            this.tabControlPanel1.Controls.Add(this.lb_条码);
            this.tabControlPanel1.Controls.Add(this.txt_条码);
            this.tabControlPanel1.Controls.Add(this.btn_多条码);
            this.tabControlPanel1.Controls.Add(this.lb_规格);
            this.tabControlPanel1.Controls.Add(this.txt_规格);
            this.tabControlPanel1.Controls.Add(this.lb_分类);
            this.tabControlPanel1.Controls.Add(this.txt_商品分类);
            this.tabControlPanel1.Controls.Add(this.btn_商品分类);
            this.tabControlPanel1.Controls.Add(this.lb_品牌);
            this.tabControlPanel1.Controls.Add(this.cb_品牌);
            this.tabControlPanel1.Controls.Add(this.btn_SmallDoc1);
            this.tabControlPanel1.Controls.Add(this.lb_单位);
            this.tabControlPanel1.Controls.Add(this.cb_单位);
            this.tabControlPanel1.Controls.Add(this.btn_小资料);
            this.tabControlPanel1.Controls.Add(this.lb_副单位);
            this.tabControlPanel1.Controls.Add(this.cb_副单位);
            this.tabControlPanel1.Controls.Add(this.label3);
            this.tabControlPanel1.Controls.Add(this.txt_副单位比率);
            this.tabControlPanel1.Controls.Add(this.lb_主单位);
            this.tabControlPanel1.Controls.Add(this.lb_零售价);
            this.tabControlPanel1.Controls.Add(this.txt_零售价);
            this.tabControlPanel1.Controls.Add(this.lb_关于售价);
            this.tabControlPanel1.Controls.Add(this.lb_特价);
            this.tabControlPanel1.Controls.Add(this.txt_特价);
            this.tabControlPanel1.Controls.Add(this.chk_是否特价商品);
            this.tabControlPanel1.Controls.Add(this.lb_参考售价);
            this.tabControlPanel1.Controls.Add(this.txt_参考售价);
            this.tabControlPanel1.Controls.Add(this.label10);
            this.tabControlPanel1.Controls.Add(this.txt_参考售价2);
            this.tabControlPanel1.Controls.Add(this.label11);
            this.tabControlPanel1.Controls.Add(this.txt_参考售价3);
            this.tabControlPanel1.Controls.Add(this.label7);
            this.tabControlPanel1.Controls.Add(this.txt_默认进价);
            this.tabControlPanel1.Controls.Add(this.label6);
            this.tabControlPanel1.Controls.Add(this.txt_普通限价);
            this.tabControlPanel1.Controls.Add(this.label5);
            this.tabControlPanel1.Controls.Add(this.txt_最低限价);
            this.tabControlPanel1.Controls.Add(this.lb_预警下限);
            this.tabControlPanel1.Controls.Add(this.txt_预警下限);
            this.tabControlPanel1.Controls.Add(this.label12);
            this.tabControlPanel1.Controls.Add(this.txt_商品折扣);
            this.tabControlPanel1.Controls.Add(this.label13);
            this.tabControlPanel1.Controls.Add(this.txt_积分金额);
            this.tabControlPanel1.Controls.Add(this.label14);
            this.tabControlPanel1.Controls.Add(this.txt_商家编码);
            this.tabControlPanel1.Controls.Add(this.chk_已停用);
            this.tabControlPanel1.Controls.Add(this.chk_不计算库存);
            this.tabControlPanel1.Controls.Add(this.chk_启用序列号);
            this.tabControlPanel1.Controls.Add(this.lb_商品备注);
            this.tabControlPanel1.Controls.Add(this.txt_商品备注);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tabItem_商品资料;
            // 
            // tabItem_商品资料
            // 
            this.tabItem_商品资料.AttachedControl = this.tabControlPanel1;
            this.tabItem_商品资料.Name = "tabItem_商品资料";
            this.tabItem_商品资料.Text = "商品资料";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.pic_商品);
            this.tabControlPanel3.Controls.Add(this.btn_选择图片);
            this.tabControlPanel3.Controls.Add(this.btn_删除图片);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.TabItem = this.tab_图片;
            // 
            // tab_图片
            // 
            this.tab_图片.AttachedControl = this.tabControlPanel3;
            this.tab_图片.Name = "tab_图片";
            this.tab_图片.Text = "商品图片";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.label17);
            this.tabControlPanel4.Controls.Add(this.lb_品名_当前商品);
            this.tabControlPanel4.Controls.Add(this.lb_规格_当前商品);
            this.tabControlPanel4.Controls.Add(this.lb_单位_当前商品);
            this.tabControlPanel4.Controls.Add(this.lb_售价_当前商品);
            this.tabControlPanel4.Controls.Add(this.chk_设置上级商品);
            this.tabControlPanel4.Controls.Add(this.Panel_上级商品);
            this.tabControlPanel4.Controls.Add(this.chk_设置下级商品);
            this.tabControlPanel4.Controls.Add(this.panel_下级商品);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.TabItem = this.tabItem_设置多单位;
            // 
            // tabItem_设置多单位
            // 
            this.tabItem_设置多单位.AttachedControl = this.tabControlPanel4;
            this.tabItem_设置多单位.Name = "tabItem_设置多单位";
            this.tabItem_设置多单位.Text = "设置多单位";
            // 
            // lb_品名
            // 
            this.lb_品名.AutoSize = true;
            this.lb_品名.Location = new System.Drawing.Point(12, 15);
            this.lb_品名.Name = "lb_品名";
            this.lb_品名.Text = "品名：";
            // 
            // txt_品名
            // 
            this.txt_品名.MaxLength = 100;
            this.txt_品名.Location = new System.Drawing.Point(85, 12);
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Size = new System.Drawing.Size(190, 23);
            this.txt_品名.TabIndex = 1;
            this.txt_品名.Leave += new System.EventHandler(this.txt_名称_Leave);
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(320, 15);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Text = "拼音码：";
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.MaxLength = 100;
            this.txt_拼音码.Location = new System.Drawing.Point(392, 12);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(150, 23);
            this.txt_拼音码.TabIndex = 2;
            // 
            // btn_生成拼音码
            // 
            this.btn_生成拼音码.Location = new System.Drawing.Point(546, 12);
            this.btn_生成拼音码.Name = "btn_生成拼音码";
            this.btn_生成拼音码.Size = new System.Drawing.Size(50, 23);
            this.btn_生成拼音码.TabIndex = 3;
            this.btn_生成拼音码.Text = "生成";
            this.btn_生成拼音码.Click += new System.EventHandler(this.btn_生成拼音码_Click);
            // 
            // lb_条码
            // 
            this.lb_条码.AutoSize = true;
            this.lb_条码.Location = new System.Drawing.Point(12, 45);
            this.lb_条码.Name = "lb_条码";
            this.lb_条码.Text = "条码：";
            // 
            // txt_条码
            // 
            this.txt_条码.MaxLength = 500;
            this.txt_条码.Location = new System.Drawing.Point(85, 42);
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.Size = new System.Drawing.Size(160, 23);
            this.txt_条码.TabIndex = 4;
            // 
            // btn_多条码
            // 
            this.btn_多条码.Location = new System.Drawing.Point(247, 42);
            this.btn_多条码.Name = "btn_多条码";
            this.btn_多条码.Size = new System.Drawing.Size(28, 23);
            this.btn_多条码.TabIndex = 5;
            this.btn_多条码.Text = "…";
            this.btn_多条码.Click += new System.EventHandler(this.btn_多条码_Click);
            // 
            // lb_规格
            // 
            this.lb_规格.AutoSize = true;
            this.lb_规格.Location = new System.Drawing.Point(320, 45);
            this.lb_规格.Name = "lb_规格";
            this.lb_规格.Text = "规格：";
            // 
            // txt_规格
            // 
            this.txt_规格.MaxLength = 100;
            this.txt_规格.Location = new System.Drawing.Point(392, 42);
            this.txt_规格.Name = "txt_规格";
            this.txt_规格.Size = new System.Drawing.Size(204, 23);
            this.txt_规格.TabIndex = 6;
            // 
            // lb_分类
            // 
            this.lb_分类.AutoSize = true;
            this.lb_分类.Location = new System.Drawing.Point(12, 75);
            this.lb_分类.Name = "lb_分类";
            this.lb_分类.Text = "分类：";
            // 
            // txt_商品分类
            // 
            this.txt_商品分类.Location = new System.Drawing.Point(85, 72);
            this.txt_商品分类.Name = "txt_商品分类";
            this.txt_商品分类.Size = new System.Drawing.Size(160, 23);
            // 
            // btn_商品分类
            // 
            this.btn_商品分类.Location = new System.Drawing.Point(247, 72);
            this.btn_商品分类.Name = "btn_商品分类";
            this.btn_商品分类.Size = new System.Drawing.Size(28, 23);
            this.btn_商品分类.TabIndex = 7;
            this.btn_商品分类.Text = "…";
            this.btn_商品分类.Click += new System.EventHandler(this.btn_商品分类_Click);
            // 
            // lb_品牌
            // 
            this.lb_品牌.AutoSize = true;
            this.lb_品牌.Location = new System.Drawing.Point(320, 75);
            this.lb_品牌.Name = "lb_品牌";
            this.lb_品牌.Text = "品牌：";
            // 
            // cb_品牌
            // 
            this.cb_品牌.ContentType = Common.EnumContentType.SmallDoc;
            this.cb_品牌.option = "商品品牌";
            this.cb_品牌.Location = new System.Drawing.Point(392, 72);
            this.cb_品牌.Name = "cb_品牌";
            this.cb_品牌.Size = new System.Drawing.Size(174, 23);
            this.cb_品牌.TabIndex = 8;
            // 
            // btn_SmallDoc1
            // 
            this.btn_SmallDoc1.Set_资料分类 = Common.Small_Class.商品品牌;
            this.btn_SmallDoc1.Set_绑定MyComboBox = this.cb_品牌;
            this.btn_SmallDoc1.Location = new System.Drawing.Point(568, 72);
            this.btn_SmallDoc1.Name = "btn_SmallDoc1";
            this.btn_SmallDoc1.Size = new System.Drawing.Size(28, 23);
            this.btn_SmallDoc1.TabIndex = 9;
            // 
            // lb_单位
            // 
            this.lb_单位.AutoSize = true;
            this.lb_单位.Location = new System.Drawing.Point(12, 105);
            this.lb_单位.Name = "lb_单位";
            this.lb_单位.Text = "单位：";
            // 
            // cb_单位
            // 
            this.cb_单位.ContentType = Common.EnumContentType.SmallDoc;
            this.cb_单位.option = "单位";
            this.cb_单位.Location = new System.Drawing.Point(85, 102);
            this.cb_单位.Name = "cb_单位";
            this.cb_单位.Size = new System.Drawing.Size(160, 23);
            this.cb_单位.TabIndex = 10;
            this.cb_单位.TextChanged += new System.EventHandler(this.cb_单位_TextChanged);
            // 
            // btn_小资料
            // 
            this.btn_小资料.Set_资料分类 = Common.Small_Class.单位;
            this.btn_小资料.Set_绑定MyComboBox = this.cb_单位;
            this.btn_小资料.Location = new System.Drawing.Point(247, 102);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Size = new System.Drawing.Size(28, 23);
            this.btn_小资料.TabIndex = 11;
            // 
            // lb_副单位
            // 
            this.lb_副单位.AutoSize = true;
            this.lb_副单位.Location = new System.Drawing.Point(320, 105);
            this.lb_副单位.Name = "lb_副单位";
            this.lb_副单位.Text = "副单位：";
            // 
            // cb_副单位
            // 
            this.cb_副单位.ContentType = Common.EnumContentType.SmallDoc;
            this.cb_副单位.option = "单位";
            this.cb_副单位.Location = new System.Drawing.Point(392, 102);
            this.cb_副单位.Name = "cb_副单位";
            this.cb_副单位.Size = new System.Drawing.Size(70, 23);
            this.cb_副单位.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(465, 105);
            this.label3.Name = "label3";
            this.label3.Text = "=";
            // 
            // txt_副单位比率
            // 
            this.txt_副单位比率.DecimalPlaces = 2;
            this.txt_副单位比率.InputType = Frame.TextNumBox.enumInputType.Double;
            this.txt_副单位比率.Location = new System.Drawing.Point(482, 102);
            this.txt_副单位比率.Name = "txt_副单位比率";
            this.txt_副单位比率.Size = new System.Drawing.Size(60, 23);
            this.txt_副单位比率.TabIndex = 13;
            // 
            // lb_主单位
            // 
            this.lb_主单位.AutoSize = true;
            this.lb_主单位.Location = new System.Drawing.Point(546, 105);
            this.lb_主单位.Name = "lb_主单位";
            // 
            // lb_零售价
            // 
            this.lb_零售价.AutoSize = true;
            this.lb_零售价.Location = new System.Drawing.Point(12, 135);
            this.lb_零售价.Name = "lb_零售价";
            this.lb_零售价.Text = "零售价：";
            // 
            // txt_零售价
            // 
            this.txt_零售价.DecimalPlaces = 2;
            this.txt_零售价.InputType = Frame.TextNumBox.enumInputType.Double;
            this.txt_零售价.Location = new System.Drawing.Point(85, 132);
            this.txt_零售价.Name = "txt_零售价";
            this.txt_零售价.Size = new System.Drawing.Size(120, 23);
            this.txt_零售价.TabIndex = 14;
            // 
            // lb_关于售价
            // 
            this.lb_关于售价.AutoSize = true;
            this.lb_关于售价.Location = new System.Drawing.Point(210, 135);
            this.lb_关于售价.Name = "lb_关于售价";
            this.lb_关于售价.TabIndex = 15;
            this.lb_关于售价.Text = "关于售价";
            this.lb_关于售价.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_关于售价_LinkClicked);
            // 
            // lb_特价
            // 
            this.lb_特价.AutoSize = true;
            this.lb_特价.Location = new System.Drawing.Point(320, 135);
            this.lb_特价.Name = "lb_特价";
            this.lb_特价.Text = "特价：";
            // 
            // txt_特价
            // 
            this.txt_特价.DecimalPlaces = 2;
            this.txt_特价.InputType = Frame.TextNumBox.enumInputType.Double;
            this.txt_特价.Location = new System.Drawing.Point(392, 132);
            this.txt_特价.Name = "txt_特价";
            this.txt_特价.Size = new System.Drawing.Size(100, 23);
            this.txt_特价.TabIndex = 16;
            // 
            // chk_是否特价商品
            // 
            this.chk_是否特价商品.AutoSize = true;
            this.chk_是否特价商品.Location = new System.Drawing.Point(500, 133);
            this.chk_是否特价商品.Name = "chk_是否特价商品";
            this.chk_是否特价商品.TabIndex = 17;
            this.chk_是否特价商品.Text = "特价商品";
            // 
            // lb_参考售价
            // 
            this.lb_参考售价.AutoSize = true;
            this.lb_参考售价.Location = new System.Drawing.Point(12, 165);
            this.lb_参考售价.Name = "lb_参考售价";
            this.lb_参考售价.Text = "参考售价：";
            // 
            // txt_参考售价
            // 
            this.txt_参考售价.DecimalPlaces = 2;
            this.txt_参考售价.InputType = Frame.TextNumBox.enumInputType.Double;
            this.txt_参考售价.Location = new System.Drawing.Point(85, 162);
            this.txt_参考售价.Name = "txt_参考售价";
            this.txt_参考售价.Size = new System.Drawing.Size(190, 23);
            this.txt_参考售价.TabIndex = 18;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(320, 165);
            this.label10.Name = "label10";
            this.label10.Text = "参考售价2：";
            // 
            // txt_参考售价2
            // 
            this.txt_参考售价2.DecimalPlaces = 2;
            this.txt_参考售价2.InputType = Frame.TextNumBox.enumInputType.Double;
            this.txt_参考售价2.Location = new System.Drawing.Point(392, 162);
            this.txt_参考售价2.Name = "txt_参考售价2";
            this.txt_参考售价2.Size = new System.Drawing.Size(204, 23);
            this.txt_参考售价2.TabIndex = 19;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 195);
            this.label11.Name = "label11";
            this.label11.Text = "参考售价3：";
            // 
            // txt_参考售价3
            // 
            this.txt_参考售价3.DecimalPlaces = 2;
            this.txt_参考售价3.InputType = Frame.TextNumBox.enumInputType.Double;
            this.txt_参考售价3.Location = new System.Drawing.Point(85, 192);
            this.txt_参考售价3.Name = "txt_参考售价3";
            this.txt_参考售价3.Size = new System.Drawing.Size(190, 23);
            this.txt_参考售价3.TabIndex = 20;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(320, 195);
            this.label7.Name = "label7";
            this.label7.Text = "默认进价：";
            // 
            // txt_默认进价
            // 
            this.txt_默认进价.DecimalPlaces = 2;
            this.txt_默认进价.InputType = Frame.TextNumBox.enumInputType.Double;
            this.txt_默认进价.Location = new System.Drawing.Point(392, 192);
            this.txt_默认进价.Name = "txt_默认进价";
            this.txt_默认进价.Size = new System.Drawing.Size(204, 23);
            this.txt_默认进价.TabIndex = 21;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 225);
            this.label6.Name = "label6";
            this.label6.Text = "普通限价：";
            // 
            // txt_普通限价
            // 
            this.txt_普通限价.DecimalPlaces = 2;
            this.txt_普通限价.InputType = Frame.TextNumBox.enumInputType.Double;
            this.txt_普通限价.Location = new System.Drawing.Point(85, 222);
            this.txt_普通限价.Name = "txt_普通限价";
            this.txt_普通限价.Size = new System.Drawing.Size(190, 23);
            this.txt_普通限价.TabIndex = 22;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(320, 225);
            this.label5.Name = "label5";
            this.label5.Text = "最低限价：";
            // 
            // txt_最低限价
            // 
            this.txt_最低限价.DecimalPlaces = 2;
            this.txt_最低限价.InputType = Frame.TextNumBox.enumInputType.Double;
            this.txt_最低限价.Location = new System.Drawing.Point(392, 222);
            this.txt_最低限价.Name = "txt_最低限价";
            this.txt_最低限价.Size = new System.Drawing.Size(204, 23);
            this.txt_最低限价.TabIndex = 23;
            // 
            // lb_预警下限
            // 
            this.lb_预警下限.AutoSize = true;
            this.lb_预警下限.Location = new System.Drawing.Point(12, 255);
            this.lb_预警下限.Name = "lb_预警下限";
            this.lb_预警下限.Text = "预警下限：";
            // 
            // txt_预警下限
            // 
            this.txt_预警下限.DecimalPlaces = 2;
            this.txt_预警下限.InputType = Frame.TextNumBox.enumInputType.Double;
            this.txt_预警下限.Location = new System.Drawing.Point(85, 252);
            this.txt_预警下限.Name = "txt_预警下限";
            this.txt_预警下限.Size = new System.Drawing.Size(190, 23);
            this.txt_预警下限.TabIndex = 24;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(320, 255);
            this.label12.Name = "label12";
            this.label12.Text = "商品折扣：";
            // 
            // txt_商品折扣
            // 
            this.txt_商品折扣.DecimalPlaces = 2;
            this.txt_商品折扣.InputType = Frame.TextNumBox.enumInputType.Double;
            this.txt_商品折扣.Location = new System.Drawing.Point(392, 252);
            this.txt_商品折扣.Name = "txt_商品折扣";
            this.txt_商品折扣.Size = new System.Drawing.Size(204, 23);
            this.txt_商品折扣.TabIndex = 25;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 285);
            this.label13.Name = "label13";
            this.label13.Text = "积分金额：";
            // 
            // txt_积分金额
            // 
            this.txt_积分金额.DecimalPlaces = 2;
            this.txt_积分金额.InputType = Frame.TextNumBox.enumInputType.Double;
            this.txt_积分金额.Location = new System.Drawing.Point(85, 282);
            this.txt_积分金额.Name = "txt_积分金额";
            this.txt_积分金额.Size = new System.Drawing.Size(190, 23);
            this.txt_积分金额.TabIndex = 26;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(320, 285);
            this.label14.Name = "label14";
            this.label14.Text = "商家编码：";
            // 
            // txt_商家编码
            // 
            this.txt_商家编码.MaxLength = 50;
            this.txt_商家编码.Location = new System.Drawing.Point(392, 282);
            this.txt_商家编码.Name = "txt_商家编码";
            this.txt_商家编码.Size = new System.Drawing.Size(204, 23);
            this.txt_商家编码.TabIndex = 27;
            // 
            // chk_已停用
            // 
            this.chk_已停用.AutoSize = true;
            this.chk_已停用.Location = new System.Drawing.Point(85, 314);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.TabIndex = 28;
            this.chk_已停用.Text = "已停用";
            // 
            // chk_不计算库存
            // 
            this.chk_不计算库存.AutoSize = true;
            this.chk_不计算库存.Location = new System.Drawing.Point(185, 314);
            this.chk_不计算库存.Name = "chk_不计算库存";
            this.chk_不计算库存.TabIndex = 29;
            this.chk_不计算库存.Text = "不计算库存";
            // 
            // chk_启用序列号
            // 
            this.chk_启用序列号.AutoSize = true;
            this.chk_启用序列号.Location = new System.Drawing.Point(392, 314);
            this.chk_启用序列号.Name = "chk_启用序列号";
            this.chk_启用序列号.TabIndex = 30;
            this.chk_启用序列号.Text = "启用序列号管理";
            // 
            // lb_商品备注
            // 
            this.lb_商品备注.AutoSize = true;
            this.lb_商品备注.Location = new System.Drawing.Point(12, 345);
            this.lb_商品备注.Name = "lb_商品备注";
            this.lb_商品备注.Text = "备注：";
            // 
            // txt_商品备注
            // 
            this.txt_商品备注.MaxLength = 200;
            this.txt_商品备注.Location = new System.Drawing.Point(85, 342);
            this.txt_商品备注.Name = "txt_商品备注";
            this.txt_商品备注.Size = new System.Drawing.Size(511, 23);
            this.txt_商品备注.TabIndex = 31;
            this.txt_商品备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_商品备注_KeyDown);
            // 
            // pic_商品
            // 
            this.pic_商品.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_商品.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_商品.Location = new System.Drawing.Point(12, 12);
            this.pic_商品.Name = "pic_商品";
            this.pic_商品.Size = new System.Drawing.Size(470, 340);
            this.pic_商品.TabIndex = 32;
            // 
            // btn_选择图片
            // 
            this.btn_选择图片.Location = new System.Drawing.Point(496, 12);
            this.btn_选择图片.Name = "btn_选择图片";
            this.btn_选择图片.Size = new System.Drawing.Size(100, 25);
            this.btn_选择图片.TabIndex = 33;
            this.btn_选择图片.Text = "选择图片";
            this.btn_选择图片.Click += new System.EventHandler(this.btn_选择图片_Click);
            // 
            // btn_删除图片
            // 
            this.btn_删除图片.Location = new System.Drawing.Point(496, 45);
            this.btn_删除图片.Name = "btn_删除图片";
            this.btn_删除图片.Size = new System.Drawing.Size(100, 25);
            this.btn_删除图片.TabIndex = 34;
            this.btn_删除图片.Text = "删除图片";
            this.btn_删除图片.Click += new System.EventHandler(this.btn_删除图片_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 12);
            this.label17.Name = "label17";
            this.label17.Text = "当前商品：";
            // 
            // lb_品名_当前商品
            // 
            this.lb_品名_当前商品.AutoSize = true;
            this.lb_品名_当前商品.Location = new System.Drawing.Point(85, 12);
            this.lb_品名_当前商品.Name = "lb_品名_当前商品";
            // 
            // lb_规格_当前商品
            // 
            this.lb_规格_当前商品.Location = new System.Drawing.Point(300, 9);
            this.lb_规格_当前商品.Name = "lb_规格_当前商品";
            this.lb_规格_当前商品.Size = new System.Drawing.Size(100, 20);
            // 
            // lb_单位_当前商品
            // 
            this.lb_单位_当前商品.Location = new System.Drawing.Point(405, 9);
            this.lb_单位_当前商品.Name = "lb_单位_当前商品";
            this.lb_单位_当前商品.Size = new System.Drawing.Size(80, 20);
            // 
            // lb_售价_当前商品
            // 
            this.lb_售价_当前商品.Location = new System.Drawing.Point(490, 9);
            this.lb_售价_当前商品.Name = "lb_售价_当前商品";
            this.lb_售价_当前商品.Size = new System.Drawing.Size(100, 20);
            // 
            // chk_设置上级商品
            // 
            this.chk_设置上级商品.AutoSize = true;
            this.chk_设置上级商品.Location = new System.Drawing.Point(12, 38);
            this.chk_设置上级商品.Name = "chk_设置上级商品";
            this.chk_设置上级商品.TabIndex = 35;
            this.chk_设置上级商品.Text = "设置上级商品（大单位）";
            this.chk_设置上级商品.CheckedChanged += new System.EventHandler(this.chk_设置上级商品_CheckedChanged);
            // 
            // Panel_上级商品
            // 
            this.Panel_上级商品.Controls.Add(this.label15);
            this.Panel_上级商品.Controls.Add(this.cb_选择上级商品);
            this.Panel_上级商品.Controls.Add(this.label20);
            this.Panel_上级商品.Controls.Add(this.lb_规格_上级商品);
            this.Panel_上级商品.Controls.Add(this.txt_规格_上级商品);
            this.Panel_上级商品.Controls.Add(this.label21);
            this.Panel_上级商品.Controls.Add(this.lb_单位_上级商品);
            this.Panel_上级商品.Controls.Add(this.cb_单位_上级商品);
            this.Panel_上级商品.Controls.Add(this.btn_编辑单位_上级商品);
            this.Panel_上级商品.Controls.Add(this.label22);
            this.Panel_上级商品.Controls.Add(this.lb_售价_上级商品);
            this.Panel_上级商品.Controls.Add(this.txt_售价_上级商品);
            this.Panel_上级商品.Controls.Add(this.lb_换算说明_上级商品);
            this.Panel_上级商品.Controls.Add(this.txt_换算比例_上级商品);
            this.Panel_上级商品.Controls.Add(this.txt_单位2_当前商品);
            this.Panel_上级商品.Visible = false;
            this.Panel_上级商品.Location = new System.Drawing.Point(12, 62);
            this.Panel_上级商品.Name = "Panel_上级商品";
            this.Panel_上级商品.Size = new System.Drawing.Size(582, 130);
            this.Panel_上级商品.TabIndex = 36;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 9);
            this.label15.Name = "label15";
            this.label15.Text = "上级商品：";
            // 
            // cb_选择上级商品
            // 
            this.cb_选择上级商品.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_选择上级商品.Location = new System.Drawing.Point(75, 6);
            this.cb_选择上级商品.Name = "cb_选择上级商品";
            this.cb_选择上级商品.Size = new System.Drawing.Size(330, 23);
            this.cb_选择上级商品.TabIndex = 37;
            this.cb_选择上级商品.SelectedIndexChanged += new System.EventHandler(this.cb_选择上级商品_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 39);
            this.label20.Name = "label20";
            this.label20.Text = "规格：";
            // 
            // lb_规格_上级商品
            // 
            this.lb_规格_上级商品.Location = new System.Drawing.Point(75, 36);
            this.lb_规格_上级商品.Name = "lb_规格_上级商品";
            this.lb_规格_上级商品.Size = new System.Drawing.Size(110, 20);
            // 
            // txt_规格_上级商品
            // 
            this.txt_规格_上级商品.Location = new System.Drawing.Point(190, 36);
            this.txt_规格_上级商品.Name = "txt_规格_上级商品";
            this.txt_规格_上级商品.Size = new System.Drawing.Size(110, 23);
            this.txt_规格_上级商品.TabIndex = 38;
            this.txt_规格_上级商品.TextChanged += new System.EventHandler(this.txt_规格_上级商品_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 69);
            this.label21.Name = "label21";
            this.label21.Text = "单位：";
            // 
            // lb_单位_上级商品
            // 
            this.lb_单位_上级商品.Location = new System.Drawing.Point(75, 66);
            this.lb_单位_上级商品.Name = "lb_单位_上级商品";
            this.lb_单位_上级商品.Size = new System.Drawing.Size(110, 20);
            // 
            // cb_单位_上级商品
            // 
            this.cb_单位_上级商品.ContentType = Common.EnumContentType.SmallDoc;
            this.cb_单位_上级商品.option = "单位";
            this.cb_单位_上级商品.Location = new System.Drawing.Point(190, 66);
            this.cb_单位_上级商品.Name = "cb_单位_上级商品";
            this.cb_单位_上级商品.Size = new System.Drawing.Size(80, 23);
            this.cb_单位_上级商品.TabIndex = 39;
            this.cb_单位_上级商品.SelectedIndexChanged += new System.EventHandler(this.cb_单位_上级商品_SelectedIndexChanged);
            this.cb_单位_上级商品.TextChanged += new System.EventHandler(this.cb_单位_上级商品_TextChanged);
            // 
            // btn_编辑单位_上级商品
            // 
            this.btn_编辑单位_上级商品.Set_资料分类 = Common.Small_Class.单位;
            this.btn_编辑单位_上级商品.Set_绑定MyComboBox = this.cb_单位_上级商品;
            this.btn_编辑单位_上级商品.Location = new System.Drawing.Point(272, 66);
            this.btn_编辑单位_上级商品.Name = "btn_编辑单位_上级商品";
            this.btn_编辑单位_上级商品.Size = new System.Drawing.Size(28, 23);
            this.btn_编辑单位_上级商品.TabIndex = 40;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 99);
            this.label22.Name = "label22";
            this.label22.Text = "售价：";
            // 
            // lb_售价_上级商品
            // 
            this.lb_售价_上级商品.Location = new System.Drawing.Point(75, 96);
            this.lb_售价_上级商品.Name = "lb_售价_上级商品";
            this.lb_售价_上级商品.Size = new System.Drawing.Size(110, 20);
            // 
            // txt_售价_上级商品
            // 
            this.txt_售价_上级商品.DecimalPlaces = 2;
            this.txt_售价_上级商品.InputType = Frame.TextNumBox.enumInputType.Double;
            this.txt_售价_上级商品.Location = new System.Drawing.Point(190, 96);
            this.txt_售价_上级商品.Name = "txt_售价_上级商品";
            this.txt_售价_上级商品.Size = new System.Drawing.Size(110, 23);
            this.txt_售价_上级商品.TabIndex = 41;
            // 
            // lb_换算说明_上级商品
            // 
            this.lb_换算说明_上级商品.AutoSize = true;
            this.lb_换算说明_上级商品.Location = new System.Drawing.Point(320, 39);
            this.lb_换算说明_上级商品.Name = "lb_换算说明_上级商品";
            // 
            // txt_换算比例_上级商品
            // 
            this.txt_换算比例_上级商品.DecimalPlaces = 2;
            this.txt_换算比例_上级商品.InputType = Frame.TextNumBox.enumInputType.Double;
            this.txt_换算比例_上级商品.Location = new System.Drawing.Point(320, 66);
            this.txt_换算比例_上级商品.Name = "txt_换算比例_上级商品";
            this.txt_换算比例_上级商品.Size = new System.Drawing.Size(80, 23);
            this.txt_换算比例_上级商品.TabIndex = 42;
            // 
            // txt_单位2_当前商品
            // 
            this.txt_单位2_当前商品.AutoSize = true;
            this.txt_单位2_当前商品.Location = new System.Drawing.Point(405, 69);
            this.txt_单位2_当前商品.Name = "txt_单位2_当前商品";
            // 
            // chk_设置下级商品
            // 
            this.chk_设置下级商品.AutoSize = true;
            this.chk_设置下级商品.Location = new System.Drawing.Point(12, 200);
            this.chk_设置下级商品.Name = "chk_设置下级商品";
            this.chk_设置下级商品.TabIndex = 43;
            this.chk_设置下级商品.Text = "设置下级商品（小单位）";
            this.chk_设置下级商品.CheckedChanged += new System.EventHandler(this.chk_设置下级商品_CheckedChanged);
            // 
            // panel_下级商品
            // 
            this.panel_下级商品.Controls.Add(this.label16);
            this.panel_下级商品.Controls.Add(this.cb_选择下级商品);
            this.panel_下级商品.Controls.Add(this.label23);
            this.panel_下级商品.Controls.Add(this.lb_规格_下级商品);
            this.panel_下级商品.Controls.Add(this.txt_规格_下级商品);
            this.panel_下级商品.Controls.Add(this.label24);
            this.panel_下级商品.Controls.Add(this.lb_单位_下级商品);
            this.panel_下级商品.Controls.Add(this.cb_单位_下级商品);
            this.panel_下级商品.Controls.Add(this.btn_编辑单位_下级商品);
            this.panel_下级商品.Controls.Add(this.label25);
            this.panel_下级商品.Controls.Add(this.lb_售价_下级商品);
            this.panel_下级商品.Controls.Add(this.txt_售价_下级商品);
            this.panel_下级商品.Controls.Add(this.lb_换算说明_下级商品);
            this.panel_下级商品.Controls.Add(this.txt_换算比例_下级商品);
            this.panel_下级商品.Controls.Add(this.lb_单位2_下级商品);
            this.panel_下级商品.Visible = false;
            this.panel_下级商品.Location = new System.Drawing.Point(12, 224);
            this.panel_下级商品.Name = "panel_下级商品";
            this.panel_下级商品.Size = new System.Drawing.Size(582, 130);
            this.panel_下级商品.TabIndex = 44;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 9);
            this.label16.Name = "label16";
            this.label16.Text = "下级商品：";
            // 
            // cb_选择下级商品
            // 
            this.cb_选择下级商品.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_选择下级商品.Location = new System.Drawing.Point(75, 6);
            this.cb_选择下级商品.Name = "cb_选择下级商品";
            this.cb_选择下级商品.Size = new System.Drawing.Size(330, 23);
            this.cb_选择下级商品.TabIndex = 45;
            this.cb_选择下级商品.SelectedIndexChanged += new System.EventHandler(this.cb_选择下级商品_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 39);
            this.label23.Name = "label23";
            this.label23.Text = "规格：";
            // 
            // lb_规格_下级商品
            // 
            this.lb_规格_下级商品.Location = new System.Drawing.Point(75, 36);
            this.lb_规格_下级商品.Name = "lb_规格_下级商品";
            this.lb_规格_下级商品.Size = new System.Drawing.Size(110, 20);
            // 
            // txt_规格_下级商品
            // 
            this.txt_规格_下级商品.Location = new System.Drawing.Point(190, 36);
            this.txt_规格_下级商品.Name = "txt_规格_下级商品";
            this.txt_规格_下级商品.Size = new System.Drawing.Size(110, 23);
            this.txt_规格_下级商品.TabIndex = 46;
            this.txt_规格_下级商品.TextChanged += new System.EventHandler(this.txt_规格_下级商品_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 69);
            this.label24.Name = "label24";
            this.label24.Text = "单位：";
            // 
            // lb_单位_下级商品
            // 
            this.lb_单位_下级商品.Location = new System.Drawing.Point(75, 66);
            this.lb_单位_下级商品.Name = "lb_单位_下级商品";
            this.lb_单位_下级商品.Size = new System.Drawing.Size(110, 20);
            // 
            // cb_单位_下级商品
            // 
            this.cb_单位_下级商品.ContentType = Common.EnumContentType.SmallDoc;
            this.cb_单位_下级商品.option = "单位";
            this.cb_单位_下级商品.Location = new System.Drawing.Point(190, 66);
            this.cb_单位_下级商品.Name = "cb_单位_下级商品";
            this.cb_单位_下级商品.Size = new System.Drawing.Size(80, 23);
            this.cb_单位_下级商品.TabIndex = 47;
            this.cb_单位_下级商品.SelectedIndexChanged += new System.EventHandler(this.cb_单位_下级商品_SelectedIndexChanged);
            this.cb_单位_下级商品.TextChanged += new System.EventHandler(this.cb_单位_下级商品_TextChanged);
            // 
            // btn_编辑单位_下级商品
            // 
            this.btn_编辑单位_下级商品.Set_资料分类 = Common.Small_Class.单位;
            this.btn_编辑单位_下级商品.Set_绑定MyComboBox = this.cb_单位_下级商品;
            this.btn_编辑单位_下级商品.Location = new System.Drawing.Point(272, 66);
            this.btn_编辑单位_下级商品.Name = "btn_编辑单位_下级商品";
            this.btn_编辑单位_下级商品.Size = new System.Drawing.Size(28, 23);
            this.btn_编辑单位_下级商品.TabIndex = 48;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 99);
            this.label25.Name = "label25";
            this.label25.Text = "售价：";
            // 
            // lb_售价_下级商品
            // 
            this.lb_售价_下级商品.Location = new System.Drawing.Point(75, 96);
            this.lb_售价_下级商品.Name = "lb_售价_下级商品";
            this.lb_售价_下级商品.Size = new System.Drawing.Size(110, 20);
            // 
            // txt_售价_下级商品
            // 
            this.txt_售价_下级商品.DecimalPlaces = 2;
            this.txt_售价_下级商品.InputType = Frame.TextNumBox.enumInputType.Double;
            this.txt_售价_下级商品.Location = new System.Drawing.Point(190, 96);
            this.txt_售价_下级商品.Name = "txt_售价_下级商品";
            this.txt_售价_下级商品.Size = new System.Drawing.Size(110, 23);
            this.txt_售价_下级商品.TabIndex = 49;
            // 
            // lb_换算说明_下级商品
            // 
            this.lb_换算说明_下级商品.AutoSize = true;
            this.lb_换算说明_下级商品.Location = new System.Drawing.Point(320, 39);
            this.lb_换算说明_下级商品.Name = "lb_换算说明_下级商品";
            // 
            // txt_换算比例_下级商品
            // 
            this.txt_换算比例_下级商品.DecimalPlaces = 2;
            this.txt_换算比例_下级商品.InputType = Frame.TextNumBox.enumInputType.Double;
            this.txt_换算比例_下级商品.Location = new System.Drawing.Point(320, 66);
            this.txt_换算比例_下级商品.Name = "txt_换算比例_下级商品";
            this.txt_换算比例_下级商品.Size = new System.Drawing.Size(80, 23);
            this.txt_换算比例_下级商品.TabIndex = 50;
            // 
            // lb_单位2_下级商品
            // 
            this.lb_单位2_下级商品.AutoSize = true;
            this.lb_单位2_下级商品.Location = new System.Drawing.Point(405, 69);
            this.lb_单位2_下级商品.Name = "lb_单位2_下级商品";
            // 
            // FrmD_InputGoods
            // 
            this.ClientSize = new System.Drawing.Size(620, 500);
            this.Name = "FrmD_InputGoods";
            this.Text = "商品资料";
            this.Load += new System.EventHandler(this.FrmD_InputGoods_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Shows the goods in the controls (an empty one when the caller gives none), keeps the
        /// values the save compares with, then shows the picture, the multi-unit links and the mode.
        /// </summary>
        private void FrmD_InputGoods_Load(object sender, System.EventArgs e)
        {
            if (_oGoods == null)
            {
                _oGoods = new Parameters.o_Goods();
            }
            lb_Caption.Text = _strOperatorType + "商品资料";
            _ID_商品 = _oGoods.商品ID.ToString();
            if (_GoodsTypeNumber == null)
            {
                _GoodsTypeNumber = _oGoods.分类编号;
            }
            txt_商品分类.Text = _GoodsTypeName;
            txt_品名.Text = _oGoods.品名;
            txt_拼音码.Text = _oGoods.拼音码;
            txt_条码.Text = _oGoods.条码;
            txt_规格.Text = _oGoods.规格;
            cb_单位.Text = _oGoods.单位;
            cb_副单位.Text = _oGoods.副单位;
            cb_品牌.Text = _oGoods.品牌;
            txt_商家编码.Text = _oGoods.商家编码;
            txt_商品备注.Text = _oGoods.商品备注;
            txt_副单位比率.Text = _oGoods.副单位比率.ToString("0.####");
            txt_零售价.Text = _oGoods.零售价.ToString("0.####");
            txt_特价.Text = _oGoods.特价.ToString("0.####");
            txt_参考售价.Text = _oGoods.参考售价.ToString("0.####");
            txt_参考售价2.Text = _oGoods.参考售价2.ToString("0.####");
            txt_参考售价3.Text = _oGoods.参考售价3.ToString("0.####");
            txt_默认进价.Text = _oGoods.默认进价.ToString("0.####");
            txt_普通限价.Text = _oGoods.普通限价.ToString("0.####");
            txt_最低限价.Text = _oGoods.最低限价.ToString("0.####");
            txt_预警下限.Text = _oGoods.预警下限.ToString("0.####");
            txt_商品折扣.Text = _oGoods.商品折扣.ToString("0.####");
            txt_积分金额.Text = _oGoods.积分金额.ToString("0.####");
            chk_是否特价商品.Checked = _oGoods.是否特价商品 == 1;
            chk_已停用.Checked = _oGoods.已停用 == 1;
            default不计算库存 = _oGoods.不计算库存;
            chk_不计算库存.Checked = default不计算库存 == 1;
            chk_启用序列号.Checked = _是否启用序列号管理 = _oGoods.是否启用序列号 == 1;
            ShowPicture();
            Init_多单位分页显示(_oGoods);
            SetInfo_特价();
            if (_strOperatorType == Parameters.Constant.operatorType_View)
            {
                set窗口为只读();
            }
        }
    }
}
