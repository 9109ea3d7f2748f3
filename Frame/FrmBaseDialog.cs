using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Frame
{
    /// <summary>
    /// Base of the modal dialogs (FrmD_*): the frame's title bar and main panel, with a bottom bar
    /// (panel_Bottom in panel_Main, panel_BottomBtn on its right holding btn_Ok and btn_Cancel).
    /// btn_Ok gives DialogResult.OK (a Click handler that sets DialogResult.None keeps the dialog
    /// open); btn_Cancel and Esc give Cancel. btn_Close shows only when a dialog sets it visible.
    /// </summary>
    public class FrmBaseDialog : FrmBaseFrame
    {
        protected PanelEx panel_Bottom;
        protected PanelEx panel_BottomBtn;
        protected ButtonX btn_Ok;
        protected ButtonX btn_Cancel;

        public FrmBaseDialog()
        {
            btn_Ok = new ButtonX { Text = "确定(&O)", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(14, 8), Size = new System.Drawing.Size(100, 28) };
            btn_Cancel = new ButtonX { Text = "取消(&C)", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(126, 8), Size = new System.Drawing.Size(100, 28) };
            panel_BottomBtn = new PanelEx { Dock = DockStyle.Right, Width = 241 };
            panel_BottomBtn.Controls.Add(btn_Ok);
            panel_BottomBtn.Controls.Add(btn_Cancel);
            panel_Bottom = new PanelEx { Dock = DockStyle.Bottom, Height = 44, BackColor = System.Drawing.Color.FromArgb(227, 239, 255) };
            panel_Bottom.Controls.Add(panel_BottomBtn);
            panel_Main.Controls.Add(panel_Bottom);
            btn_Close.Visible = false;
            AcceptButton = btn_Ok;
            CancelButton = btn_Cancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
