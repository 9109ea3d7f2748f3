namespace Common
{
    partial class FrmD_InputCustomerType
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
            this.lb_类型名称 = new System.Windows.Forms.Label();
            this.txt_类型名称 = new Frame.TextNumBox();
            this.lb_折扣 = new System.Windows.Forms.Label();
            this.txt_折扣 = new Frame.TextNumBox();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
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
            this.lb_Caption.Text = "顾客类型";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_类型名称);
            this.panel_Main.Controls.Add(this.txt_类型名称);
            this.panel_Main.Controls.Add(this.lb_折扣);
            this.panel_Main.Controls.Add(this.txt_折扣);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.txt_备注);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.ForeColor = System.Drawing.Color.Red;
            this.lb_Msg.Location = new System.Drawing.Point(14, 14);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Text = "lb_Msg";
            // 
            // lb_类型名称
            // 
            this.lb_类型名称.AutoSize = true;
            this.lb_类型名称.Location = new System.Drawing.Point(24, 22);
            this.lb_类型名称.Name = "lb_类型名称";
            this.lb_类型名称.Text = "类型名称";
            // 
            // txt_类型名称
            // 
            this.txt_类型名称.allowDown = true;
            this.txt_类型名称.allowEnter = true;
            this.txt_类型名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.全部;
            this.txt_类型名称.InputType = Frame.TextNumBox.enumInputType.字符;
            this.txt_类型名称.Location = new System.Drawing.Point(104, 18);
            this.txt_类型名称.MaxLength = 50;
            this.txt_类型名称.Name = "txt_类型名称";
            this.txt_类型名称.Size = new System.Drawing.Size(240, 23);
            this.txt_类型名称.TabIndex = 0;
            // 
            // lb_折扣
            // 
            this.lb_折扣.AutoSize = true;
            this.lb_折扣.Location = new System.Drawing.Point(24, 62);
            this.lb_折扣.Name = "lb_折扣";
            this.lb_折扣.Text = "折扣(%)";
            // 
            // txt_折扣
            // 
            this.txt_折扣.allowDown = true;
            this.txt_折扣.allowEnter = true;
            this.txt_折扣.allowUp = true;
            this.txt_折扣.AutoSelectAll = true;
            this.txt_折扣.DecimalPlaces = 2;
            this.txt_折扣.InputType = Frame.TextNumBox.enumInputType.Decimal;
            this.txt_折扣.Location = new System.Drawing.Point(104, 58);
            this.txt_折扣.Name = "txt_折扣";
            this.txt_折扣.Size = new System.Drawing.Size(100, 23);
            this.txt_折扣.TabIndex = 1;
            this.txt_折扣.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_备注
            // 
            this.lb_备注.AutoSize = true;
            this.lb_备注.Location = new System.Drawing.Point(24, 102);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Text = "备注";
            // 
            // txt_备注
            // 
            this.txt_备注.allowUp = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.全部;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.字符;
            this.txt_备注.Location = new System.Drawing.Point(104, 98);
            this.txt_备注.MaxLength = 200;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(240, 23);
            this.txt_备注.TabIndex = 2;
            // 
            // FrmD_InputCustomerType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 230);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "FrmD_InputCustomerType";
            this.Text = "顾客类型";
            this.Load += new System.EventHandler(this.FrmD_InputCustomerType_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.Label lb_类型名称;
        private Frame.TextNumBox txt_类型名称;
        private System.Windows.Forms.Label lb_折扣;
        private Frame.TextNumBox txt_折扣;
        private System.Windows.Forms.Label lb_备注;
        private Frame.TextNumBox txt_备注;
    }
}
