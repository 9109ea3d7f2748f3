namespace Common
{
    partial class FrmD_设置查询方式
    {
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
            this.grp_查询模式 = new System.Windows.Forms.GroupBox();
            this.rb_按编码 = new System.Windows.Forms.RadioButton();
            this.rb_按分类树 = new System.Windows.Forms.RadioButton();
            this.grp_查询方式 = new System.Windows.Forms.GroupBox();
            this.rb_输入即查询 = new System.Windows.Forms.RadioButton();
            this.rb_回车查询 = new System.Windows.Forms.RadioButton();
            this.chk_选择商品窗口启用红色渲染 = new System.Windows.Forms.CheckBox();
            this.panel_Main.SuspendLayout();
            this.grp_查询模式.SuspendLayout();
            this.grp_查询方式.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "设置查询方式";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.grp_查询模式);
            this.panel_Main.Controls.Add(this.grp_查询方式);
            this.panel_Main.Controls.Add(this.chk_选择商品窗口启用红色渲染);
            // 
            // grp_查询模式
            // 
            this.grp_查询模式.Controls.Add(this.rb_按编码);
            this.grp_查询模式.Controls.Add(this.rb_按分类树);
            this.grp_查询模式.Location = new System.Drawing.Point(16, 10);
            this.grp_查询模式.Name = "grp_查询模式";
            this.grp_查询模式.Size = new System.Drawing.Size(338, 60);
            this.grp_查询模式.TabIndex = 0;
            this.grp_查询模式.TabStop = false;
            this.grp_查询模式.Text = "查询模式";
            // 
            // rb_按编码
            // 
            this.rb_按编码.AutoSize = true;
            this.rb_按编码.Location = new System.Drawing.Point(20, 26);
            this.rb_按编码.Name = "rb_按编码";
            this.rb_按编码.TabIndex = 0;
            this.rb_按编码.Text = "按编码";
            // 
            // rb_按分类树
            // 
            this.rb_按分类树.AutoSize = true;
            this.rb_按分类树.Location = new System.Drawing.Point(170, 26);
            this.rb_按分类树.Name = "rb_按分类树";
            this.rb_按分类树.TabIndex = 1;
            this.rb_按分类树.Text = "按分类树";
            // 
            // grp_查询方式
            // 
            this.grp_查询方式.Controls.Add(this.rb_输入即查询);
            this.grp_查询方式.Controls.Add(this.rb_回车查询);
            this.grp_查询方式.Location = new System.Drawing.Point(16, 80);
            this.grp_查询方式.Name = "grp_查询方式";
            this.grp_查询方式.Size = new System.Drawing.Size(338, 60);
            this.grp_查询方式.TabIndex = 1;
            this.grp_查询方式.TabStop = false;
            this.grp_查询方式.Text = "查询方式";
            // 
            // rb_输入即查询
            // 
            this.rb_输入即查询.AutoSize = true;
            this.rb_输入即查询.Location = new System.Drawing.Point(20, 26);
            this.rb_输入即查询.Name = "rb_输入即查询";
            this.rb_输入即查询.TabIndex = 0;
            this.rb_输入即查询.Text = "输入即查询";
            // 
            // rb_回车查询
            // 
            this.rb_回车查询.AutoSize = true;
            this.rb_回车查询.Location = new System.Drawing.Point(170, 26);
            this.rb_回车查询.Name = "rb_回车查询";
            this.rb_回车查询.TabIndex = 1;
            this.rb_回车查询.Text = "回车后查询";
            // 
            // chk_选择商品窗口启用红色渲染
            // 
            this.chk_选择商品窗口启用红色渲染.AutoSize = true;
            this.chk_选择商品窗口启用红色渲染.Location = new System.Drawing.Point(36, 152);
            this.chk_选择商品窗口启用红色渲染.Name = "chk_选择商品窗口启用红色渲染";
            this.chk_选择商品窗口启用红色渲染.TabIndex = 2;
            this.chk_选择商品窗口启用红色渲染.Text = "选择商品窗口启用红色渲染";
            // 
            // FrmD_设置查询方式
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 270);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "FrmD_设置查询方式";
            this.Text = "设置查询方式";
            this.Load += new System.EventHandler(this.FrmD_设置查询方式_Load);
            this.grp_查询模式.ResumeLayout(false);
            this.grp_查询模式.PerformLayout();
            this.grp_查询方式.ResumeLayout(false);
            this.grp_查询方式.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grp_查询模式;
        private System.Windows.Forms.RadioButton rb_按编码;
        private System.Windows.Forms.RadioButton rb_按分类树;
        private System.Windows.Forms.GroupBox grp_查询方式;
        private System.Windows.Forms.RadioButton rb_输入即查询;
        private System.Windows.Forms.RadioButton rb_回车查询;
        public System.Windows.Forms.CheckBox chk_选择商品窗口启用红色渲染;
    }
}
