namespace Common
{
    partial class FrmD_InputCustomer
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_顾客资料 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_顾客 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel_附加信息 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_附加信息 = new DevComponents.DotNetBar.TabItem(this.components);
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.txt_顾客名称 = new Frame.TextNumBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.btn_生成拼音码 = new DevComponents.DotNetBar.ButtonX();
            this.lb_条码 = new System.Windows.Forms.Label();
            this.txt_条码 = new Frame.TextNumBox();
            this.lb_证件号码 = new System.Windows.Forms.Label();
            this.txt_证件号码 = new Frame.TextNumBox();
            this.lb_分类 = new System.Windows.Forms.Label();
            this.txt_分类 = new Frame.MyControls.LableLine(this.components);
            this.btn_分类 = new DevComponents.DotNetBar.ButtonX();
            this.lb_顾客类型 = new System.Windows.Forms.Label();
            this.cb_顾客类型 = new MyComboBox();
            this.cb_选定价格 = new MyComboBox();
            this.售价 = new DevComponents.Editors.ComboItem();
            this.参考售价1 = new DevComponents.Editors.ComboItem();
            this.参考售价2 = new DevComponents.Editors.ComboItem();
            this.参考售价3 = new DevComponents.Editors.ComboItem();
            this.btn_顾客类型 = new DevComponents.DotNetBar.ButtonX();
            this.lb_折扣 = new System.Windows.Forms.Label();
            this.txt_折扣 = new Frame.MyControls.LableLine(this.components);
            this.lb_默认顾客 = new System.Windows.Forms.Label();
            this.lb_所属区域 = new System.Windows.Forms.Label();
            this.txt_所属区域 = new MyComboBox();
            this.btn_小资料 = new btn_SmallDoc();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_联系人 = new Frame.TextNumBox();
            this.lb_联系电话 = new System.Windows.Forms.Label();
            this.txt_联系电话 = new Frame.TextNumBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_联系电话2 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_传真 = new Frame.TextNumBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_QQ = new Frame.TextNumBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_Email = new Frame.TextNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtp_生日 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lb_开户日期 = new System.Windows.Forms.Label();
            this.dtp_开户日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.label12 = new System.Windows.Forms.Label();
            this.cb_默认业务员 = new MyComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cb_默认付款方式 = new MyComboBox();
            this.lb_期初应收额 = new System.Windows.Forms.Label();
            this.txt_期初应收额 = new Frame.TextNumBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_期初预收额 = new Frame.TextNumBox();
            this.lb_应收额 = new System.Windows.Forms.Label();
            this.txt_应收额 = new Frame.TextNumBox();
            this.lb_预收款 = new System.Windows.Forms.Label();
            this.txt_预收款 = new Frame.TextNumBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_欠款限额 = new Frame.TextNumBox();
            this.chk_是否允许欠款 = new System.Windows.Forms.CheckBox();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.lb_积分 = new System.Windows.Forms.Label();
            this.txt_积分 = new Frame.TextNumBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_累计积分 = new Frame.TextNumBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_累计消费金额 = new Frame.TextNumBox();
            this.chk_是否积分 = new System.Windows.Forms.CheckBox();
            this.lb_顾客地址 = new System.Windows.Forms.Label();
            this.txt_顾客地址 = new Frame.TextNumBox();
            this.lb_顾客备注 = new System.Windows.Forms.Label();
            this.txt_顾客备注 = new Frame.TextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.信息ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.信息 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel_顾客资料.SuspendLayout();
            this.tabControlPanel_附加信息.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_生日)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_开户日期)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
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
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "顾客资料";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Size = new System.Drawing.Size(620, 560);
            this.panel_Main.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(14, 15);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.TabIndex = 6;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel_顾客资料);
            this.tabControl1.Controls.Add(this.tabControlPanel_附加信息);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(620, 516);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Tabs.Add(this.tabItem_顾客);
            this.tabControl1.Tabs.Add(this.tabItem_附加信息);
            // 
            // tabControlPanel_顾客资料
            // 
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客名称);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_顾客名称);
            this.tabControlPanel_顾客资料.Controls.Add(this.label16);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_拼音码);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_拼音码);
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_生成拼音码);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_条码);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_条码);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_证件号码);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_证件号码);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_分类);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_分类);
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_分类);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客类型);
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_顾客类型);
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_选定价格);
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_顾客类型);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_折扣);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_折扣);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_默认顾客);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_所属区域);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_所属区域);
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_小资料);
            this.tabControlPanel_顾客资料.Controls.Add(this.label9);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_联系人);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_联系电话);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_联系电话);
            this.tabControlPanel_顾客资料.Controls.Add(this.label10);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_联系电话2);
            this.tabControlPanel_顾客资料.Controls.Add(this.label1);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_传真);
            this.tabControlPanel_顾客资料.Controls.Add(this.label8);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_QQ);
            this.tabControlPanel_顾客资料.Controls.Add(this.label7);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_Email);
            this.tabControlPanel_顾客资料.Controls.Add(this.label4);
            this.tabControlPanel_顾客资料.Controls.Add(this.dtp_生日);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_开户日期);
            this.tabControlPanel_顾客资料.Controls.Add(this.dtp_开户日期);
            this.tabControlPanel_顾客资料.Controls.Add(this.label12);
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_默认业务员);
            this.tabControlPanel_顾客资料.Controls.Add(this.label11);
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_默认付款方式);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_期初应收额);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_期初应收额);
            this.tabControlPanel_顾客资料.Controls.Add(this.label6);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_期初预收额);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_应收额);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_应收额);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_预收款);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_预收款);
            this.tabControlPanel_顾客资料.Controls.Add(this.label15);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_欠款限额);
            this.tabControlPanel_顾客资料.Controls.Add(this.chk_是否允许欠款);
            this.tabControlPanel_顾客资料.Controls.Add(this.chk_已停用);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_积分);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_积分);
            this.tabControlPanel_顾客资料.Controls.Add(this.label13);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_累计积分);
            this.tabControlPanel_顾客资料.Controls.Add(this.label14);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_累计消费金额);
            this.tabControlPanel_顾客资料.Controls.Add(this.chk_是否积分);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客地址);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_顾客地址);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客备注);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_顾客备注);
            this.tabControlPanel_顾客资料.Controls.Add(this.label2);
            this.tabControlPanel_顾客资料.Controls.Add(this.label3);
            this.tabControlPanel_顾客资料.Controls.Add(this.label5);
            this.tabControlPanel_顾客资料.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_顾客资料.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel_顾客资料.Name = "tabControlPanel_顾客资料";
            this.tabControlPanel_顾客资料.Size = new System.Drawing.Size(620, 489);
            this.tabControlPanel_顾客资料.TabIndex = 0;
            this.tabControlPanel_顾客资料.TabItem = this.tabItem_顾客;
            // 
            // tabItem_顾客
            // 
            this.tabItem_顾客.AttachedControl = this.tabControlPanel_顾客资料;
            this.tabItem_顾客.Name = "tabItem_顾客";
            this.tabItem_顾客.Text = "顾客资料";
            // 
            // lb_顾客名称
            // 
            this.lb_顾客名称.Location = new System.Drawing.Point(7, 12);
            this.lb_顾客名称.Name = "lb_顾客名称";
            this.lb_顾客名称.Size = new System.Drawing.Size(90, 21);
            this.lb_顾客名称.Text = "顾客名称";
            this.lb_顾客名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_顾客名称
            // 
            this.txt_顾客名称.CanInputHZ = true;
            this.txt_顾客名称.Location = new System.Drawing.Point(100, 12);
            this.txt_顾客名称.MaxTextLength = 100;
            this.txt_顾客名称.Name = "txt_顾客名称";
            this.txt_顾客名称.Size = new System.Drawing.Size(200, 23);
            this.txt_顾客名称.TabIndex = 0;
            this.txt_顾客名称.Leave += new System.EventHandler(this.txt_名称_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(302, 16);
            this.label16.Name = "label16";
            this.label16.Text = "*";
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.Location = new System.Drawing.Point(330, 12);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(90, 21);
            this.lb_拼音码.Text = "拼音码";
            this.lb_拼音码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拼音码.Location = new System.Drawing.Point(424, 12);
            this.txt_拼音码.MaxTextLength = 50;
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(150, 23);
            this.txt_拼音码.TabIndex = 1;
            // 
            // btn_生成拼音码
            // 
            this.btn_生成拼音码.Location = new System.Drawing.Point(576, 12);
            this.btn_生成拼音码.Name = "btn_生成拼音码";
            this.btn_生成拼音码.Size = new System.Drawing.Size(28, 23);
            this.btn_生成拼音码.TabStop = false;
            this.btn_生成拼音码.Text = "…";
            this.btn_生成拼音码.Click += new System.EventHandler(this.btn_生成拼音码_Click);
            // 
            // lb_条码
            // 
            this.lb_条码.Location = new System.Drawing.Point(7, 41);
            this.lb_条码.Name = "lb_条码";
            this.lb_条码.Size = new System.Drawing.Size(90, 21);
            this.lb_条码.Text = "条码";
            this.lb_条码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_条码
            // 
            this.txt_条码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_条码.Location = new System.Drawing.Point(100, 41);
            this.txt_条码.MaxTextLength = 50;
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.Size = new System.Drawing.Size(200, 23);
            this.txt_条码.TabIndex = 2;
            // 
            // lb_证件号码
            // 
            this.lb_证件号码.Location = new System.Drawing.Point(330, 41);
            this.lb_证件号码.Name = "lb_证件号码";
            this.lb_证件号码.Size = new System.Drawing.Size(90, 21);
            this.lb_证件号码.Text = "证件号码";
            this.lb_证件号码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_证件号码
            // 
            this.txt_证件号码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_证件号码.Location = new System.Drawing.Point(424, 41);
            this.txt_证件号码.MaxTextLength = 50;
            this.txt_证件号码.Name = "txt_证件号码";
            this.txt_证件号码.Size = new System.Drawing.Size(180, 23);
            this.txt_证件号码.TabIndex = 3;
            // 
            // lb_分类
            // 
            this.lb_分类.Location = new System.Drawing.Point(7, 70);
            this.lb_分类.Name = "lb_分类";
            this.lb_分类.Size = new System.Drawing.Size(90, 21);
            this.lb_分类.Text = "所属分类";
            this.lb_分类.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_分类
            // 
            this.txt_分类.Location = new System.Drawing.Point(100, 70);
            this.txt_分类.Name = "txt_分类";
            this.txt_分类.Size = new System.Drawing.Size(170, 23);
            // 
            // btn_分类
            // 
            this.btn_分类.Location = new System.Drawing.Point(272, 70);
            this.btn_分类.Name = "btn_分类";
            this.btn_分类.Size = new System.Drawing.Size(28, 23);
            this.btn_分类.TabIndex = 4;
            this.btn_分类.Text = "…";
            this.btn_分类.Click += new System.EventHandler(this.btn_分类_Click);
            // 
            // lb_顾客类型
            // 
            this.lb_顾客类型.Location = new System.Drawing.Point(330, 70);
            this.lb_顾客类型.Name = "lb_顾客类型";
            this.lb_顾客类型.Size = new System.Drawing.Size(90, 21);
            this.lb_顾客类型.Text = "顾客类型";
            this.lb_顾客类型.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_顾客类型
            // 
            this.cb_顾客类型.ContentType = EnumContentType.CustomerType;
            this.cb_顾客类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_顾客类型.Location = new System.Drawing.Point(424, 70);
            this.cb_顾客类型.Name = "cb_顾客类型";
            this.cb_顾客类型.Size = new System.Drawing.Size(150, 23);
            this.cb_顾客类型.TabIndex = 5;
            // 
            // cb_选定价格
            // 
            this.cb_选定价格.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_选定价格.Items.AddRange(new object[] {
            this.售价,
            this.参考售价1,
            this.参考售价2,
            this.参考售价3});
            this.cb_选定价格.Location = new System.Drawing.Point(424, 70);
            this.cb_选定价格.Name = "cb_选定价格";
            this.cb_选定价格.Size = new System.Drawing.Size(150, 23);
            this.cb_选定价格.TabIndex = 5;
            // 
            // 售价
            // 
            this.售价.Text = "售价";
            // 
            // 参考售价1
            // 
            this.参考售价1.Text = "参考售价1";
            // 
            // 参考售价2
            // 
            this.参考售价2.Text = "参考售价2";
            // 
            // 参考售价3
            // 
            this.参考售价3.Text = "参考售价3";
            // 
            // btn_顾客类型
            // 
            this.btn_顾客类型.Location = new System.Drawing.Point(576, 70);
            this.btn_顾客类型.Name = "btn_顾客类型";
            this.btn_顾客类型.Size = new System.Drawing.Size(28, 23);
            this.btn_顾客类型.TabStop = false;
            this.btn_顾客类型.Text = "…";
            this.btn_顾客类型.Click += new System.EventHandler(this.btn_顾客类型_Click);
            // 
            // lb_折扣
            // 
            this.lb_折扣.Location = new System.Drawing.Point(7, 99);
            this.lb_折扣.Name = "lb_折扣";
            this.lb_折扣.Size = new System.Drawing.Size(90, 21);
            this.lb_折扣.Text = "折扣";
            this.lb_折扣.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_折扣
            // 
            this.txt_折扣.Location = new System.Drawing.Point(100, 99);
            this.txt_折扣.Name = "txt_折扣";
            this.txt_折扣.Size = new System.Drawing.Size(80, 23);
            // 
            // lb_默认顾客
            // 
            this.lb_默认顾客.ForeColor = System.Drawing.Color.Blue;
            this.lb_默认顾客.Location = new System.Drawing.Point(186, 99);
            this.lb_默认顾客.Name = "lb_默认顾客";
            this.lb_默认顾客.Size = new System.Drawing.Size(114, 21);
            this.lb_默认顾客.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_所属区域
            // 
            this.lb_所属区域.Location = new System.Drawing.Point(330, 99);
            this.lb_所属区域.Name = "lb_所属区域";
            this.lb_所属区域.Size = new System.Drawing.Size(90, 21);
            this.lb_所属区域.Text = "所属区域";
            this.lb_所属区域.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_所属区域
            // 
            this.txt_所属区域.ContentType = EnumContentType.SmallDoc;
            this.txt_所属区域.Location = new System.Drawing.Point(424, 99);
            this.txt_所属区域.Name = "txt_所属区域";
            this.txt_所属区域.option = "所属区域";
            this.txt_所属区域.Size = new System.Drawing.Size(150, 23);
            this.txt_所属区域.TabIndex = 6;
            // 
            // btn_小资料
            // 
            this.btn_小资料.Location = new System.Drawing.Point(576, 99);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Set_绑定MyComboBox = this.txt_所属区域;
            this.btn_小资料.Set_资料分类 = Small_Class.所属区域;
            this.btn_小资料.Size = new System.Drawing.Size(28, 23);
            this.btn_小资料.TabStop = false;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(7, 128);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 21);
            this.label9.Text = "联系人";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_联系人
            // 
            this.txt_联系人.CanInputHZ = true;
            this.txt_联系人.Location = new System.Drawing.Point(100, 128);
            this.txt_联系人.MaxTextLength = 50;
            this.txt_联系人.Name = "txt_联系人";
            this.txt_联系人.Size = new System.Drawing.Size(200, 23);
            this.txt_联系人.TabIndex = 7;
            // 
            // lb_联系电话
            // 
            this.lb_联系电话.Location = new System.Drawing.Point(330, 128);
            this.lb_联系电话.Name = "lb_联系电话";
            this.lb_联系电话.Size = new System.Drawing.Size(90, 21);
            this.lb_联系电话.Text = "联系电话";
            this.lb_联系电话.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_联系电话
            // 
            this.txt_联系电话.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_联系电话.Location = new System.Drawing.Point(424, 128);
            this.txt_联系电话.MaxTextLength = 50;
            this.txt_联系电话.Name = "txt_联系电话";
            this.txt_联系电话.Size = new System.Drawing.Size(180, 23);
            this.txt_联系电话.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(7, 157);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 21);
            this.label10.Text = "联系电话2";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_联系电话2
            // 
            this.txt_联系电话2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_联系电话2.Location = new System.Drawing.Point(100, 157);
            this.txt_联系电话2.MaxTextLength = 50;
            this.txt_联系电话2.Name = "txt_联系电话2";
            this.txt_联系电话2.Size = new System.Drawing.Size(200, 23);
            this.txt_联系电话2.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(330, 157);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 21);
            this.label1.Text = "传真";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_传真
            // 
            this.txt_传真.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_传真.Location = new System.Drawing.Point(424, 157);
            this.txt_传真.MaxTextLength = 50;
            this.txt_传真.Name = "txt_传真";
            this.txt_传真.Size = new System.Drawing.Size(180, 23);
            this.txt_传真.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(7, 186);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 21);
            this.label8.Text = "QQ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_QQ
            // 
            this.txt_QQ.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_QQ.Location = new System.Drawing.Point(100, 186);
            this.txt_QQ.MaxTextLength = 20;
            this.txt_QQ.Name = "txt_QQ";
            this.txt_QQ.Size = new System.Drawing.Size(200, 23);
            this.txt_QQ.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(330, 186);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 21);
            this.label7.Text = "Email";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Email
            // 
            this.txt_Email.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_Email.Location = new System.Drawing.Point(424, 186);
            this.txt_Email.MaxTextLength = 100;
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.Size = new System.Drawing.Size(180, 23);
            this.txt_Email.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(7, 215);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 21);
            this.label4.Text = "生日";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtp_生日
            // 
            this.dtp_生日.CustomFormat = "yyyy-MM-dd";
            this.dtp_生日.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_生日.Location = new System.Drawing.Point(100, 215);
            this.dtp_生日.Name = "dtp_生日";
            this.dtp_生日.Size = new System.Drawing.Size(200, 23);
            this.dtp_生日.TabIndex = 13;
            // 
            // lb_开户日期
            // 
            this.lb_开户日期.Location = new System.Drawing.Point(330, 215);
            this.lb_开户日期.Name = "lb_开户日期";
            this.lb_开户日期.Size = new System.Drawing.Size(90, 21);
            this.lb_开户日期.Text = "开户日期";
            this.lb_开户日期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtp_开户日期
            // 
            this.dtp_开户日期.CustomFormat = "yyyy-MM-dd";
            this.dtp_开户日期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_开户日期.Location = new System.Drawing.Point(424, 215);
            this.dtp_开户日期.Name = "dtp_开户日期";
            this.dtp_开户日期.Size = new System.Drawing.Size(180, 23);
            this.dtp_开户日期.TabIndex = 14;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(7, 244);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 21);
            this.label12.Text = "默认业务员";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_默认业务员
            // 
            this.cb_默认业务员.ContentType = EnumContentType.Employee;
            this.cb_默认业务员.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_默认业务员.Location = new System.Drawing.Point(100, 244);
            this.cb_默认业务员.Name = "cb_默认业务员";
            this.cb_默认业务员.Size = new System.Drawing.Size(200, 23);
            this.cb_默认业务员.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(330, 244);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 21);
            this.label11.Text = "默认付款方式";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_默认付款方式
            // 
            this.cb_默认付款方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_默认付款方式.Location = new System.Drawing.Point(424, 244);
            this.cb_默认付款方式.Name = "cb_默认付款方式";
            this.cb_默认付款方式.Size = new System.Drawing.Size(180, 23);
            this.cb_默认付款方式.TabIndex = 16;
            // 
            // lb_期初应收额
            // 
            this.lb_期初应收额.Location = new System.Drawing.Point(7, 273);
            this.lb_期初应收额.Name = "lb_期初应收额";
            this.lb_期初应收额.Size = new System.Drawing.Size(90, 21);
            this.lb_期初应收额.Text = "期初应收额";
            this.lb_期初应收额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_期初应收额
            // 
            this.txt_期初应收额.DecimalPlaces = 2;
            this.txt_期初应收额.InputType = Frame.TextNumBox.enumInputType.Double;
            this.txt_期初应收额.Location = new System.Drawing.Point(100, 273);
            this.txt_期初应收额.Name = "txt_期初应收额";
            this.txt_期初应收额.Size = new System.Drawing.Size(120, 23);
            this.txt_期初应收额.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(330, 273);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 21);
            this.label6.Text = "期初预收额";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_期初预收额
            // 
            this.txt_期初预收额.DecimalPlaces = 2;
            this.txt_期初预收额.InputType = Frame.TextNumBox.enumInputType.Double;
            this.txt_期初预收额.Location = new System.Drawing.Point(424, 273);
            this.txt_期初预收额.Name = "txt_期初预收额";
            this.txt_期初预收额.Size = new System.Drawing.Size(120, 23);
            this.txt_期初预收额.TabIndex = 18;
            // 
            // lb_应收额
            // 
            this.lb_应收额.Location = new System.Drawing.Point(7, 302);
            this.lb_应收额.Name = "lb_应收额";
            this.lb_应收额.Size = new System.Drawing.Size(90, 21);
            this.lb_应收额.Text = "应收额";
            this.lb_应收额.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_应收额
            // 
            this.txt_应收额.InputType = Frame.TextNumBox.enumInputType.Double;
            this.txt_应收额.Location = new System.Drawing.Point(100, 302);
            this.txt_应收额.Name = "txt_应收额";
            this.txt_应收额.ReadOnly = true;
            this.txt_应收额.Size = new System.Drawing.Size(120, 23);
            this.txt_应收额.TabStop = false;
            // 
            // lb_预收款
            // 
            this.lb_预收款.Location = new System.Drawing.Point(330, 302);
            this.lb_预收款.Name = "lb_预收款";
            this.lb_预收款.Size = new System.Drawing.Size(90, 21);
            this.lb_预收款.Text = "预收款";
            this.lb_预收款.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_预收款
            // 
            this.txt_预收款.InputType = Frame.TextNumBox.enumInputType.Double;
            this.txt_预收款.Location = new System.Drawing.Point(424, 302);
            this.txt_预收款.Name = "txt_预收款";
            this.txt_预收款.ReadOnly = true;
            this.txt_预收款.Size = new System.Drawing.Size(120, 23);
            this.txt_预收款.TabStop = false;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(7, 331);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 21);
            this.label15.Text = "欠款限额";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_欠款限额
            // 
            this.txt_欠款限额.DecimalPlaces = 2;
            this.txt_欠款限额.InputType = Frame.TextNumBox.enumInputType.Double;
            this.txt_欠款限额.Location = new System.Drawing.Point(100, 331);
            this.txt_欠款限额.Name = "txt_欠款限额";
            this.txt_欠款限额.Size = new System.Drawing.Size(120, 23);
            this.txt_欠款限额.TabIndex = 19;
            // 
            // chk_是否允许欠款
            // 
            this.chk_是否允许欠款.AutoSize = true;
            this.chk_是否允许欠款.BackColor = System.Drawing.Color.Transparent;
            this.chk_是否允许欠款.Location = new System.Drawing.Point(424, 333);
            this.chk_是否允许欠款.Name = "chk_是否允许欠款";
            this.chk_是否允许欠款.TabIndex = 20;
            this.chk_是否允许欠款.Text = "允许欠款";
            // 
            // chk_已停用
            // 
            this.chk_已停用.AutoSize = true;
            this.chk_已停用.BackColor = System.Drawing.Color.Transparent;
            this.chk_已停用.Location = new System.Drawing.Point(520, 333);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.TabIndex = 21;
            this.chk_已停用.Text = "已停用";
            // 
            // lb_积分
            // 
            this.lb_积分.Location = new System.Drawing.Point(7, 360);
            this.lb_积分.Name = "lb_积分";
            this.lb_积分.Size = new System.Drawing.Size(90, 21);
            this.lb_积分.Text = "积分";
            this.lb_积分.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_积分
            // 
            this.txt_积分.Location = new System.Drawing.Point(100, 360);
            this.txt_积分.Name = "txt_积分";
            this.txt_积分.ReadOnly = true;
            this.txt_积分.Size = new System.Drawing.Size(120, 23);
            this.txt_积分.TabStop = false;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(330, 360);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 21);
            this.label13.Text = "累计积分";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_累计积分
            // 
            this.txt_累计积分.Location = new System.Drawing.Point(424, 360);
            this.txt_累计积分.Name = "txt_累计积分";
            this.txt_累计积分.ReadOnly = true;
            this.txt_累计积分.Size = new System.Drawing.Size(120, 23);
            this.txt_累计积分.TabStop = false;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(7, 389);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 21);
            this.label14.Text = "累计消费金额";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_累计消费金额
            // 
            this.txt_累计消费金额.Location = new System.Drawing.Point(100, 389);
            this.txt_累计消费金额.Name = "txt_累计消费金额";
            this.txt_累计消费金额.ReadOnly = true;
            this.txt_累计消费金额.Size = new System.Drawing.Size(120, 23);
            this.txt_累计消费金额.TabStop = false;
            // 
            // chk_是否积分
            // 
            this.chk_是否积分.AutoSize = true;
            this.chk_是否积分.BackColor = System.Drawing.Color.Transparent;
            this.chk_是否积分.Location = new System.Drawing.Point(424, 391);
            this.chk_是否积分.Name = "chk_是否积分";
            this.chk_是否积分.TabIndex = 22;
            this.chk_是否积分.Text = "积分";
            this.chk_是否积分.Visible = false;
            // 
            // lb_顾客地址
            // 
            this.lb_顾客地址.Location = new System.Drawing.Point(7, 418);
            this.lb_顾客地址.Name = "lb_顾客地址";
            this.lb_顾客地址.Size = new System.Drawing.Size(90, 21);
            this.lb_顾客地址.Text = "顾客地址";
            this.lb_顾客地址.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_顾客地址
            // 
            this.txt_顾客地址.CanInputHZ = true;
            this.txt_顾客地址.Location = new System.Drawing.Point(100, 418);
            this.txt_顾客地址.MaxTextLength = 200;
            this.txt_顾客地址.Name = "txt_顾客地址";
            this.txt_顾客地址.Size = new System.Drawing.Size(504, 23);
            this.txt_顾客地址.TabIndex = 23;
            // 
            // lb_顾客备注
            // 
            this.lb_顾客备注.Location = new System.Drawing.Point(7, 447);
            this.lb_顾客备注.Name = "lb_顾客备注";
            this.lb_顾客备注.Size = new System.Drawing.Size(90, 21);
            this.lb_顾客备注.Text = "顾客备注";
            this.lb_顾客备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_顾客备注
            // 
            this.txt_顾客备注.CanInputHZ = true;
            this.txt_顾客备注.Location = new System.Drawing.Point(100, 447);
            this.txt_顾客备注.MaxTextLength = 200;
            this.txt_顾客备注.Name = "txt_顾客备注";
            this.txt_顾客备注.Size = new System.Drawing.Size(504, 23);
            this.txt_顾客备注.TabIndex = 24;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(222, 277);
            this.label2.Name = "label2";
            this.label2.Text = "(可选)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(546, 277);
            this.label3.Name = "label3";
            this.label3.Text = "(可选)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(222, 335);
            this.label5.Name = "label5";
            this.label5.Text = "(0 = 不限)";
            // 
            // tabControlPanel_附加信息
            // 
            this.tabControlPanel_附加信息.Controls.Add(this.dgv_Main);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_新增);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_修改);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_删除);
            this.tabControlPanel_附加信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_附加信息.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel_附加信息.Name = "tabControlPanel_附加信息";
            this.tabControlPanel_附加信息.Size = new System.Drawing.Size(620, 489);
            this.tabControlPanel_附加信息.TabIndex = 1;
            this.tabControlPanel_附加信息.TabItem = this.tabItem_附加信息;
            // 
            // tabItem_附加信息
            // 
            this.tabItem_附加信息.AttachedControl = this.tabControlPanel_附加信息;
            this.tabItem_附加信息.Name = "tabItem_附加信息";
            this.tabItem_附加信息.Text = "附加信息";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Main.AutoGenerateColumns = false;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.信息ID,
            this.顾客ID,
            this.名称,
            this.信息});
            this.dgv_Main.Location = new System.Drawing.Point(4, 4);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(530, 466);
            this.dgv_Main.TabIndex = 0;
            // 
            // 信息ID
            // 
            this.信息ID.DataPropertyName = "信息ID";
            this.信息ID.HeaderText = "信息ID";
            this.信息ID.Name = "信息ID";
            this.信息ID.Visible = false;
            // 
            // 顾客ID
            // 
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.Visible = false;
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.Width = 140;
            // 
            // 信息
            // 
            this.信息.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.信息.DataPropertyName = "信息";
            this.信息.HeaderText = "信息";
            this.信息.Name = "信息";
            // 
            // btn_新增
            // 
            this.btn_新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新增.Location = new System.Drawing.Point(540, 4);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(70, 23);
            this.btn_新增.TabIndex = 1;
            this.btn_新增.Text = "新增";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改.Location = new System.Drawing.Point(540, 33);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(70, 23);
            this.btn_修改.TabIndex = 2;
            this.btn_修改.Text = "修改";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除.Location = new System.Drawing.Point(540, 62);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(70, 23);
            this.btn_删除.TabIndex = 3;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // FrmD_InputCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 600);
            this.Name = "FrmD_InputCustomer";
            this.Text = "顾客资料";
            this.Load += new System.EventHandler(this.FrmD_InputCustomer_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel_顾客资料.ResumeLayout(false);
            this.tabControlPanel_顾客资料.PerformLayout();
            this.tabControlPanel_附加信息.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtp_生日)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_开户日期)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
