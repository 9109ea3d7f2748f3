namespace Common
{
    partial class FrmD_批量添加商品
    {
        public delegate void BoiledEventHandler();

        /// <summary>
        /// 单据类型 (每种一页)
        /// </summary>
        public enum en_操作类型 { 采购入库, 采购退货, 销售订单, 销售出库, 销售退货, 采购订单, 调库, 加工模板, 报溢, 报损 }

        public Parameters.o_Goods _oGoods;
        public Parameters.o_NowLib _oNowLib;
        public en_操作类型 _strType;
        public string _sCustomerID;
        public decimal dec_折扣;
        public bool _IS清空商品ID为空;
        public bool _IsHave_低于进价销售权;
        public bool _IsHave_修改销售价权;
        public bool _IsHave_进价利润查看权;
        public de_销售批量添加 do_de_销售批量添加;
        private bool _IsHave_赠品销售权;
        private System.Windows.Forms.DataGridView _dgv_Main;
        private Parameters.o_Customer _oCustomer;
        private BoiledEventHandler _对赠品标记为红色字体;
        private Parameters.DAO_ProcessTheData _DAO_ProcessTheData = new Parameters.DAO_ProcessTheData();

        // 加工模板表格的列名 (商品列后接 "原料")
        private const string 这一行_商品编号 = "商品编号_", 这一行_商品编码 = "商品编码_", 这一行_品名 = "品名_", 这一行_规格 = "规格_",
            这一行_单位 = "单位_", 这一行_备注 = "备注_", 这一行_库存数量_期初 = "库存数量_期初", 这一行_商品条码 = "商品条码",
            这一行_原料数量 = "原料数量", 这一行_模板ID = "模板ID";

        private const string str_msg_提示 = "提示", str_msg_有权无商品1xx3 = "请先选择商品！",
            str_msg_无权无商品xx24 = "售价为零，您没有修改销售价的权限！", str_msg_有权无商品1xx2 = "售价为零，请输入售价！",
            str_msg_无权无商品xx20 = "售价低于进价，您没有低于进价销售的权限！", str_msg_有权无商品xx22 = "售价低于进价，是否继续？";

        /// <summary>
        /// 商品默认仓库及商品在其中的库存数量; 没有该仓库时为 null
        /// </summary>
        private object uf_Lib_获取库存列表_通过类型and批次and商品默认仓库()
        {
            System.Data.DataTable dt = Parameters.Dal.Db.GetTable("select c.*, @p1 as str条码, IFNULL((select SUM(数量) from 库存 where 商品ID = @p0 and 仓库ID = c.仓库ID), 0) as int_库存 from 仓库 c where 仓库ID = @p2", _oGoods.商品ID, _oGoods.条码, _oGoods.仓库ID);
            return dt.Rows.Count == 0 ? null : new Parameters.os_Lib { objs = Parameters.Dal.Objects<Parameters.o_Lib>(dt) };
        }

        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_采购入库 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_采购入库 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel_销售出库 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_销售出库 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel_调库 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_调库 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel_订单 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_订单 = new DevComponents.DotNetBar.TabItem(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txt_数量_入库 = new Frame.TextNumBox();
            this.lb_批号_入库 = new System.Windows.Forms.Label();
            this.txt_批号_入库 = new Frame.TextNumBox();
            this.lb_进价_入库 = new System.Windows.Forms.Label();
            this.txt_进价_入库 = new Frame.TextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_数量_出库 = new Frame.TextNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_单价_出库 = new Frame.TextNumBox();
            this.rb_正常销售 = new System.Windows.Forms.RadioButton();
            this.rb_赠品销售 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_数量_调库 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_数量_订单 = new Frame.TextNumBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_价格_订单 = new Frame.TextNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).BeginInit();
            this.tab_Main.SuspendLayout();
            this.tabControlPanel_采购入库.SuspendLayout();
            this.tabControlPanel_销售出库.SuspendLayout();
            this.tabControlPanel_调库.SuspendLayout();
            this.tabControlPanel_订单.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "批量添加商品";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tab_Main);
            this.panel_Main.Controls.SetChildIndex(this.tab_Main, 0);
            // 
            // tab_Main
            // 
            this.tab_Main.Controls.Add(this.tabControlPanel_采购入库);
            this.tab_Main.Controls.Add(this.tabControlPanel_销售出库);
            this.tab_Main.Controls.Add(this.tabControlPanel_调库);
            this.tab_Main.Controls.Add(this.tabControlPanel_订单);
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.TabIndex = 0;
            this.tab_Main.Tabs.Add(this.tabItem_采购入库);
            this.tab_Main.Tabs.Add(this.tabItem_销售出库);
            this.tab_Main.Tabs.Add(this.tabItem_调库);
            this.tab_Main.Tabs.Add(this.tabItem_订单);
            // 
            // tabControlPanel_采购入库
            // 
            this.tabControlPanel_采购入库.Controls.Add(this.label1);
            this.tabControlPanel_采购入库.Controls.Add(this.txt_数量_入库);
            this.tabControlPanel_采购入库.Controls.Add(this.lb_批号_入库);
            this.tabControlPanel_采购入库.Controls.Add(this.txt_批号_入库);
            this.tabControlPanel_采购入库.Controls.Add(this.lb_进价_入库);
            this.tabControlPanel_采购入库.Controls.Add(this.txt_进价_入库);
            this.tabControlPanel_采购入库.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_采购入库.Name = "tabControlPanel_采购入库";
            this.tabControlPanel_采购入库.TabItem = this.tabItem_采购入库;
            // 
            // tabItem_采购入库
            // 
            this.tabItem_采购入库.AttachedControl = this.tabControlPanel_采购入库;
            this.tabItem_采购入库.Name = "tabItem_采购入库";
            this.tabItem_采购入库.Text = "入库";
            this.tabItem_采购入库.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 11);
            this.label1.Name = "label1";
            this.label1.Text = "数量";
            // 
            // txt_数量_入库
            // 
            this.txt_数量_入库.AllowDecimal = true;
            this.txt_数量_入库.AllowNegative = true;
            this.txt_数量_入库.InputType = Frame.TextNumBox.enumInputType.Number;
            this.txt_数量_入库.Location = new System.Drawing.Point(70, 8);
            this.txt_数量_入库.Name = "txt_数量_入库";
            this.txt_数量_入库.Size = new System.Drawing.Size(180, 23);
            this.txt_数量_入库.TabIndex = 0;
            this.txt_数量_入库.TextChanged += new System.EventHandler(this.txt_数量_入库_TextChanged);
            this.txt_数量_入库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_入库_KeyDown);
            // 
            // lb_批号_入库
            // 
            this.lb_批号_入库.AutoSize = true;
            this.lb_批号_入库.Location = new System.Drawing.Point(20, 41);
            this.lb_批号_入库.Name = "lb_批号_入库";
            this.lb_批号_入库.Text = "批号";
            // 
            // txt_批号_入库
            // 
            this.txt_批号_入库.Location = new System.Drawing.Point(70, 38);
            this.txt_批号_入库.Name = "txt_批号_入库";
            this.txt_批号_入库.Size = new System.Drawing.Size(180, 23);
            this.txt_批号_入库.TabIndex = 1;
            this.txt_批号_入库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_批号_入库_KeyDown);
            // 
            // lb_进价_入库
            // 
            this.lb_进价_入库.AutoSize = true;
            this.lb_进价_入库.Location = new System.Drawing.Point(20, 71);
            this.lb_进价_入库.Name = "lb_进价_入库";
            this.lb_进价_入库.Text = "进价";
            // 
            // txt_进价_入库
            // 
            this.txt_进价_入库.AllowDecimal = true;
            this.txt_进价_入库.InputType = Frame.TextNumBox.enumInputType.Number;
            this.txt_进价_入库.Location = new System.Drawing.Point(70, 68);
            this.txt_进价_入库.Name = "txt_进价_入库";
            this.txt_进价_入库.Size = new System.Drawing.Size(180, 23);
            this.txt_进价_入库.TabIndex = 2;
            this.txt_进价_入库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_进价_入库_KeyDown);
            // 
            // tabControlPanel_销售出库
            // 
            this.tabControlPanel_销售出库.Controls.Add(this.label2);
            this.tabControlPanel_销售出库.Controls.Add(this.txt_数量_出库);
            this.tabControlPanel_销售出库.Controls.Add(this.label3);
            this.tabControlPanel_销售出库.Controls.Add(this.txt_单价_出库);
            this.tabControlPanel_销售出库.Controls.Add(this.rb_正常销售);
            this.tabControlPanel_销售出库.Controls.Add(this.rb_赠品销售);
            this.tabControlPanel_销售出库.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_销售出库.Name = "tabControlPanel_销售出库";
            this.tabControlPanel_销售出库.TabItem = this.tabItem_销售出库;
            // 
            // tabItem_销售出库
            // 
            this.tabItem_销售出库.AttachedControl = this.tabControlPanel_销售出库;
            this.tabItem_销售出库.Name = "tabItem_销售出库";
            this.tabItem_销售出库.Text = "销售";
            this.tabItem_销售出库.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 11);
            this.label2.Name = "label2";
            this.label2.Text = "数量";
            // 
            // txt_数量_出库
            // 
            this.txt_数量_出库.AllowDecimal = true;
            this.txt_数量_出库.AllowNegative = true;
            this.txt_数量_出库.InputType = Frame.TextNumBox.enumInputType.Number;
            this.txt_数量_出库.Location = new System.Drawing.Point(70, 8);
            this.txt_数量_出库.Name = "txt_数量_出库";
            this.txt_数量_出库.Size = new System.Drawing.Size(180, 23);
            this.txt_数量_出库.TabIndex = 0;
            this.txt_数量_出库.TextChanged += new System.EventHandler(this.txt_数量_出库_TextChanged);
            this.txt_数量_出库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_出库_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 41);
            this.label3.Name = "label3";
            this.label3.Text = "单价";
            // 
            // txt_单价_出库
            // 
            this.txt_单价_出库.AllowDecimal = true;
            this.txt_单价_出库.InputType = Frame.TextNumBox.enumInputType.Number;
            this.txt_单价_出库.Location = new System.Drawing.Point(70, 38);
            this.txt_单价_出库.Name = "txt_单价_出库";
            this.txt_单价_出库.Size = new System.Drawing.Size(180, 23);
            this.txt_单价_出库.TabIndex = 1;
            this.txt_单价_出库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_单价_出库_KeyDown);
            // 
            // rb_正常销售
            // 
            this.rb_正常销售.AutoSize = true;
            this.rb_正常销售.Checked = true;
            this.rb_正常销售.Location = new System.Drawing.Point(70, 68);
            this.rb_正常销售.Name = "rb_正常销售";
            this.rb_正常销售.TabIndex = 2;
            this.rb_正常销售.TabStop = true;
            this.rb_正常销售.Text = "正常销售";
            this.rb_正常销售.CheckedChanged += new System.EventHandler(this.rb_正常销售_CheckedChanged);
            // 
            // rb_赠品销售
            // 
            this.rb_赠品销售.AutoSize = true;
            this.rb_赠品销售.Location = new System.Drawing.Point(160, 68);
            this.rb_赠品销售.Name = "rb_赠品销售";
            this.rb_赠品销售.TabIndex = 3;
            this.rb_赠品销售.Text = "赠品销售";
            // 
            // tabControlPanel_调库
            // 
            this.tabControlPanel_调库.Controls.Add(this.label4);
            this.tabControlPanel_调库.Controls.Add(this.txt_数量_调库);
            this.tabControlPanel_调库.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_调库.Name = "tabControlPanel_调库";
            this.tabControlPanel_调库.TabItem = this.tabItem_调库;
            // 
            // tabItem_调库
            // 
            this.tabItem_调库.AttachedControl = this.tabControlPanel_调库;
            this.tabItem_调库.Name = "tabItem_调库";
            this.tabItem_调库.Text = "调库";
            this.tabItem_调库.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 11);
            this.label4.Name = "label4";
            this.label4.Text = "数量";
            // 
            // txt_数量_调库
            // 
            this.txt_数量_调库.AllowDecimal = true;
            this.txt_数量_调库.AllowNegative = true;
            this.txt_数量_调库.InputType = Frame.TextNumBox.enumInputType.Number;
            this.txt_数量_调库.Location = new System.Drawing.Point(70, 8);
            this.txt_数量_调库.Name = "txt_数量_调库";
            this.txt_数量_调库.Size = new System.Drawing.Size(180, 23);
            this.txt_数量_调库.TabIndex = 0;
            this.txt_数量_调库.TextChanged += new System.EventHandler(this.txt_数量_调库_TextChanged);
            this.txt_数量_调库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_调库_KeyDown);
            // 
            // tabControlPanel_订单
            // 
            this.tabControlPanel_订单.Controls.Add(this.label5);
            this.tabControlPanel_订单.Controls.Add(this.txt_数量_订单);
            this.tabControlPanel_订单.Controls.Add(this.label6);
            this.tabControlPanel_订单.Controls.Add(this.txt_价格_订单);
            this.tabControlPanel_订单.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_订单.Name = "tabControlPanel_订单";
            this.tabControlPanel_订单.TabItem = this.tabItem_订单;
            // 
            // tabItem_订单
            // 
            this.tabItem_订单.AttachedControl = this.tabControlPanel_订单;
            this.tabItem_订单.Name = "tabItem_订单";
            this.tabItem_订单.Text = "订单";
            this.tabItem_订单.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 11);
            this.label5.Name = "label5";
            this.label5.Text = "数量";
            // 
            // txt_数量_订单
            // 
            this.txt_数量_订单.AllowDecimal = true;
            this.txt_数量_订单.InputType = Frame.TextNumBox.enumInputType.Number;
            this.txt_数量_订单.Location = new System.Drawing.Point(70, 8);
            this.txt_数量_订单.Name = "txt_数量_订单";
            this.txt_数量_订单.Size = new System.Drawing.Size(180, 23);
            this.txt_数量_订单.TabIndex = 0;
            this.txt_数量_订单.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_订单_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 41);
            this.label6.Name = "label6";
            this.label6.Text = "价格";
            // 
            // txt_价格_订单
            // 
            this.txt_价格_订单.AllowDecimal = true;
            this.txt_价格_订单.InputType = Frame.TextNumBox.enumInputType.Number;
            this.txt_价格_订单.Location = new System.Drawing.Point(70, 38);
            this.txt_价格_订单.Name = "txt_价格_订单";
            this.txt_价格_订单.Size = new System.Drawing.Size(180, 23);
            this.txt_价格_订单.TabIndex = 1;
            this.txt_价格_订单.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_价格_订单_KeyDown);
            // 
            // FrmD_批量添加商品
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(340, 210);
            this.Name = "FrmD_批量添加商品";
            this.Text = "批量添加商品";
            this.Load += new System.EventHandler(this.FrmD_批量添加商品_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).EndInit();
            this.tab_Main.ResumeLayout(false);
            this.tabControlPanel_采购入库.ResumeLayout(false);
            this.tabControlPanel_采购入库.PerformLayout();
            this.tabControlPanel_销售出库.ResumeLayout(false);
            this.tabControlPanel_销售出库.PerformLayout();
            this.tabControlPanel_调库.ResumeLayout(false);
            this.tabControlPanel_调库.PerformLayout();
            this.tabControlPanel_订单.ResumeLayout(false);
            this.tabControlPanel_订单.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_采购入库;
        private DevComponents.DotNetBar.TabItem tabItem_采购入库;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_销售出库;
        private DevComponents.DotNetBar.TabItem tabItem_销售出库;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_调库;
        private DevComponents.DotNetBar.TabItem tabItem_调库;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_订单;
        private DevComponents.DotNetBar.TabItem tabItem_订单;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_数量_入库;
        private System.Windows.Forms.Label lb_批号_入库;
        private Frame.TextNumBox txt_批号_入库;
        private System.Windows.Forms.Label lb_进价_入库;
        private Frame.TextNumBox txt_进价_入库;
        private System.Windows.Forms.Label label2;
        private Frame.TextNumBox txt_数量_出库;
        private System.Windows.Forms.Label label3;
        private Frame.TextNumBox txt_单价_出库;
        private System.Windows.Forms.RadioButton rb_正常销售;
        private System.Windows.Forms.RadioButton rb_赠品销售;
        private System.Windows.Forms.Label label4;
        private Frame.TextNumBox txt_数量_调库;
        private System.Windows.Forms.Label label5;
        private Frame.TextNumBox txt_数量_订单;
        private System.Windows.Forms.Label label6;
        private Frame.TextNumBox txt_价格_订单;
    }
}
