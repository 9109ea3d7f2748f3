using System;
using System.Windows.Forms;

namespace Frame.Database
{
    /// <summary>Asks for one text; with _InputType "sqlsrc" it is the password of the server setup tool.</summary>
    public class FrmD_InputPath : Form
    {
        public string _InputType = "";
        /// <summary>The text entered (on OK).</summary>
        public string _strName = "";
        private readonly Label lb_提示 = new Label { Left = 12, Top = 15, Width = 260 };
        private readonly TextBox txt_输入 = new TextBox { Left = 12, Top = 40, Width = 260 };
        private readonly Button btn_Ok = new Button { Text = "确定", Left = 116, Top = 75, DialogResult = DialogResult.OK };
        private readonly Button btn_Cancel = new Button { Text = "取消", Left = 197, Top = 75, DialogResult = DialogResult.Cancel };

        public FrmD_InputPath()
        {
            Text = "输入";
            ClientSize = new System.Drawing.Size(284, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Controls.AddRange(new Control[] { lb_提示, txt_输入, btn_Ok, btn_Cancel });
            AcceptButton = btn_Ok;
            CancelButton = btn_Cancel;
            Load += FrmD_InputPath_Load;
            btn_Ok.Click += delegate { _strName = txt_输入.Text; };
        }

        private void FrmD_InputPath_Load(object sender, EventArgs e)
        {
            if (_InputType == "sqlsrc")
            {
                Text = "参数设置";
                lb_提示.Text = "请输入设置密码：";
                txt_输入.UseSystemPasswordChar = true;
            }
            else
            {
                lb_提示.Text = "请输入：";
                txt_输入.Text = _strName;
            }
        }
    }
}
