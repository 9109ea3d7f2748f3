using System;
using System.Windows.Forms;

namespace Frame.Database
{
    /// <summary>Edits the connection of the local settings (server, port, user, password) and saves it.</summary>
    public class SG_Manager : Form
    {
        private readonly TextBox txt_服务器 = new TextBox(), txt_端口 = new TextBox(), txt_用户 = new TextBox(), txt_密码 = new TextBox { UseSystemPasswordChar = true };
        private readonly Button btn_Ok = new Button { Text = "保存", Left = 116, Top = 140 };
        private readonly Button btn_Cancel = new Button { Text = "取消", Left = 197, Top = 140, DialogResult = DialogResult.Cancel };

        public SG_Manager()
        {
            Text = "数据库连接设置";
            ClientSize = new System.Drawing.Size(284, 175);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            string[] names = { "服务器：", "端口：", "用户：", "密码：" };
            TextBox[] boxes = { txt_服务器, txt_端口, txt_用户, txt_密码 };
            for (int i = 0; i < 4; i++)
            {
                Controls.Add(new Label { Text = names[i], Left = 12, Top = 15 + i * 30, Width = 70 });
                boxes[i].SetBounds(85, 12 + i * 30, 187, 20);
                Controls.Add(boxes[i]);
            }
            Controls.AddRange(new Control[] { btn_Ok, btn_Cancel });
            AcceptButton = btn_Ok;
            CancelButton = btn_Cancel;
            txt_服务器.Text = global_Set.sServer;
            txt_端口.Text = global_Set.iPort.ToString();
            txt_用户.Text = global_Set.sUser;
            txt_密码.Text = global_Set.sPassword;
            btn_Ok.Click += btn_Ok_Click;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            int port;
            if (txt_服务器.Text.Trim() == "" || !int.TryParse(txt_端口.Text.Trim(), out port) || port <= 0)
            {
                MessageBox.Show("请填写服务器和端口。");
                return;
            }
            global_Set.sServer = txt_服务器.Text.Trim();
            global_Set.iPort = port;
            global_Set.sUser = txt_用户.Text.Trim();
            global_Set.sPassword = txt_密码.Text;
            if (!global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("设置保存失败。");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
