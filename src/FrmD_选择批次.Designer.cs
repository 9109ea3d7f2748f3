namespace Common
{
    partial class FrmD_选择批次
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
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_商品 = new System.Windows.Forms.Label();
            this.dgv_批次 = new System.Windows.Forms.DataGridView();
            this.库存ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.生产日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_批次)).BeginInit();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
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
            this.lb_Caption.Text = "选择批次";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_批次);
            this.panel_Main.Controls.Add(this.lb_商品);
            this.panel_Main.Controls.SetChildIndex(this.dgv_批次, 0);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.ForeColor = System.Drawing.Color.Red;
            this.lb_Msg.Location = new System.Drawing.Point(14, 14);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Text = "lb_Msg";
            // 
            // lb_商品
            // 
            this.lb_商品.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_商品.Name = "lb_商品";
            this.lb_商品.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lb_商品.Size = new System.Drawing.Size(560, 32);
            this.lb_商品.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgv_批次
            // 
            this.dgv_批次.AllowUserToAddRows = false;
            this.dgv_批次.AllowUserToDeleteRows = false;
            this.dgv_批次.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_批次.BackgroundColor = System.Drawing.Color.White;
            this.dgv_批次.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.库存ID,
            this.批号,
            this.数量,
            this.进价,
            this.生产日期});
            this.dgv_批次.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_批次.MultiSelect = false;
            this.dgv_批次.Name = "dgv_批次";
            this.dgv_批次.ReadOnly = true;
            this.dgv_批次.RowHeadersVisible = false;
            this.dgv_批次.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_批次.TabIndex = 0;
            this.dgv_批次.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_批次_CellDoubleClick);
            // 
            // 库存ID
            // 
            this.库存ID.HeaderText = "库存ID";
            this.库存ID.Name = "库存ID";
            this.库存ID.Visible = false;
            // 
            // 批号
            // 
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            // 
            // 数量
            // 
            this.数量.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.数量.DefaultCellStyle.Format = "0.####";
            this.数量.HeaderText = "库存数量";
            this.数量.Name = "数量";
            // 
            // 进价
            // 
            this.进价.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.进价.DefaultCellStyle.Format = "0.00##";
            this.进价.HeaderText = "成本价";
            this.进价.Name = "进价";
            // 
            // 生产日期
            // 
            this.生产日期.HeaderText = "生产日期";
            this.生产日期.Name = "生产日期";
            // 
            // FrmD_选择批次
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 340);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "FrmD_选择批次";
            this.Text = "选择批次";
            this.Load += new System.EventHandler(this.FrmD_选择批次_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_批次)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.Label lb_商品;
        private System.Windows.Forms.DataGridView dgv_批次;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 生产日期;
    }
}
