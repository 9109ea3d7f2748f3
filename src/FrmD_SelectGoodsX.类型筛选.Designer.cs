namespace Common
{
    partial class FrmD_SelectGoodsX
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ComBoBox_TYPE1 = new MyComboBox();
            this.ComBoBox_TYPE2 = new MyComboBox();
            this.ComBoBox_TYPE3 = new MyComboBox();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.SuspendLayout();
            // 
            // ComBoBox_TYPE1
            // 
            this.ComBoBox_TYPE1.Items.AddRange(new object[] {
            "========全部类型========",
            "基础类型1",
            "基础类型2",
            "基础类型3"});
            this.ComBoBox_TYPE1.Location = new System.Drawing.Point(50, 7);
            this.ComBoBox_TYPE1.Name = "ComBoBox_TYPE1";
            this.ComBoBox_TYPE1.Size = new System.Drawing.Size(122, 20);
            this.ComBoBox_TYPE1.option = "true;";
            this.ComBoBox_TYPE1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ComBoBox_TYPE1.TabIndex = 87;
            this.ComBoBox_TYPE1.SelectedIndexChanged += new System.EventHandler(this.ComBoBox_TYPE1_SelectedIndexChanged);
            // 
            // ComBoBox_TYPE2
            // 
            this.ComBoBox_TYPE2.FormattingEnabled = true;
            this.ComBoBox_TYPE2.Location = new System.Drawing.Point(186, 7);
            this.ComBoBox_TYPE2.Name = "ComBoBox_TYPE2";
            this.ComBoBox_TYPE2.Size = new System.Drawing.Size(122, 20);
            this.ComBoBox_TYPE2.option = "true;";
            this.ComBoBox_TYPE2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ComBoBox_TYPE2.TabIndex = 91;
            this.ComBoBox_TYPE2.SelectedIndexChanged += new System.EventHandler(this.ComBoBox_TYPE2_SelectedIndexChanged);
            // 
            // ComBoBox_TYPE3
            // 
            this.ComBoBox_TYPE3.FormattingEnabled = true;
            this.ComBoBox_TYPE3.Location = new System.Drawing.Point(322, 7);
            this.ComBoBox_TYPE3.Name = "ComBoBox_TYPE3";
            this.ComBoBox_TYPE3.Size = new System.Drawing.Size(122, 20);
            this.ComBoBox_TYPE3.option = "true;";
            this.ComBoBox_TYPE3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.ComBoBox_TYPE3.TabIndex = 92;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "全部类型";
            // 
            // FrmD_SelectGoodsX
            // 
            this.AcceptButton = null;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(456, 150);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmD_SelectGoodsX";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FormClosing);
            this.Load += new System.EventHandler(this.FrmD_SelectGoodsX_Load);
            this.Shown += new System.EventHandler(this.FrmD_SelectGoodsX_Shown);
            this.ClientSize = new System.Drawing.Size(480, 187);
            this.Controls.Add(this.ComBoBox_TYPE3);
            this.Controls.Add(this.ComBoBox_TYPE2);
            this.Controls.Add(this.ComBoBox_TYPE1);
            this.ResumeLayout(false);
            this.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private MyComboBox ComBoBox_TYPE1;
        private MyComboBox ComBoBox_TYPE2;
        private MyComboBox ComBoBox_TYPE3;
        private DevComponents.Editors.ComboItem comboItem1;


    }
}
