using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Frame
{
    /// <summary>
    /// Base of the modal dialogs (FrmD_*): the frame's title bar and main panel, with a bottom bar
    /// (panel_Bottom in panel_Main, panel_BottomBtn on its right holding btn_Ok and btn_Cancel).
    /// btn_Ok gives DialogResult.OK, btn_Cancel and Esc Cancel, unless a Click handler sets the
    /// form's DialogResult itself (None keeps the dialog open). btn_Close shows only when a dialog sets it visible.
    /// </summary>
    public class FrmBaseDialog : FrmBaseFrame
    {
        protected PanelEx panel_Bottom;
        protected PanelEx panel_BottomBtn;
        protected ButtonX btn_Ok;
        protected ButtonX btn_Cancel;

        public FrmBaseDialog()
        {
            btn_Ok = new 对话框按钮 { Text = "确定(&O)", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(14, 8), Size = new System.Drawing.Size(100, 28) };
            btn_Cancel = new 对话框按钮 { Text = "取消(&C)", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(126, 8), Size = new System.Drawing.Size(100, 28) };
            panel_BottomBtn = new PanelEx { Dock = DockStyle.Right, Width = 241 };
            panel_BottomBtn.Controls.Add(btn_Ok);
            panel_BottomBtn.Controls.Add(btn_Cancel);
            panel_Bottom = new PanelEx { Dock = DockStyle.Bottom, Height = 44, TabIndex = 99, BackColor = System.Drawing.Color.FromArgb(227, 239, 255) };
            panel_Bottom.Controls.Add(panel_BottomBtn);
            panel_Main.Controls.Add(panel_Bottom);
            btn_Close.Visible = false;
            AcceptButton = btn_Ok;
            CancelButton = btn_Cancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>Gives the form the button's DialogResult after the Click handlers, unless one of them set the form's.</summary>
        private class 对话框按钮 : ButtonX
        {
            protected override void OnClick(System.EventArgs e)
            {
                FrmBaseFrame f = FindForm() as FrmBaseFrame;
                DialogResult r = DialogResult;
                if (f == null || r == DialogResult.None)
                {
                    base.OnClick(e);
                    return;
                }
                DialogResult = DialogResult.None;
                f._结果已设 = false;
                try { base.OnClick(e); }
                finally { DialogResult = r; }
                if (!f._结果已设) f.DialogResult = r;
            }
        }
    }
}
