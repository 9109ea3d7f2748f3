using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Frame
{
    /// <summary>
    /// Base of the work windows (Frm_*): a title bar (panel_Top: lb_Caption, and panel_Close on the
    /// right holding btn_导航 and btn_Close) over panel_Main, which the derived designers fill.
    /// btn_Close and Esc close the window (a modal one with DialogResult.Cancel).
    /// </summary>
    public class FrmBaseFrame : Form
    {
        public PanelEx panel_Top;
        public PanelEx panel_Close;
        public PanelEx panel_Main;
        public LabelX lb_Caption;
        protected ButtonX btn_Close;
        protected ButtonX btn_导航;
        protected BalloonTip balloonTipBase;

        public FrmBaseFrame()
        {
            btn_Close = new ButtonX { Text = "关闭", Dock = DockStyle.Fill };
            btn_Close.Click += (s, e) => Close();
            btn_导航 = new ButtonX { Text = "导航", Dock = DockStyle.Left, Width = 34, Visible = false };
            panel_Close = new PanelEx { Dock = DockStyle.Right, Width = 97, Padding = new Padding(4, 7, 4, 7) };
            panel_Close.Controls.Add(btn_Close);
            panel_Close.Controls.Add(btn_导航);
            lb_Caption = new LabelX { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(10, 0, 0, 0) };
            lb_Caption.Font = new Font(lb_Caption.Font.FontFamily, 12F, FontStyle.Bold);
            panel_Top = new PanelEx { Dock = DockStyle.Top, Height = 40, BackColor = Color.FromArgb(227, 239, 255) };
            panel_Top.Controls.Add(lb_Caption);
            panel_Top.Controls.Add(panel_Close);
            panel_Main = new PanelEx { Dock = DockStyle.Fill };
            balloonTipBase = new BalloonTip();
            Controls.Add(panel_Main);
            Controls.Add(panel_Top);
            CancelButton = btn_Close;
            Init();
        }

        internal bool _结果已设;

        /// <summary>
        /// Form.DialogResult, noting that it was set, so that a click of btn_Ok or btn_Cancel gives
        /// the button's own result only when none of its Click handlers set one (Mono closes a modal
        /// form as soon as its DialogResult is set, before a handler could set it back to None).
        /// </summary>
        public new DialogResult DialogResult
        {
            get { return base.DialogResult; }
            set { _结果已设 = true; base.DialogResult = value; }
        }

        /// <summary>Window defaults; touches no control of the derived designers.</summary>
        protected void Init()
        {
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>Esc clicks the Cancel button also where the designer hid it (Mono clicks no hidden button).</summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            ButtonX cancel = CancelButton as ButtonX;
            if (keyData != Keys.Escape || cancel == null || cancel.Visible) return base.ProcessDialogKey(keyData);
            cancel.PerformClick();
            return true;
        }

        /// <summary>The caption and the window title show the same text, whichever was set.</summary>
        protected override void OnLoad(EventArgs e)
        {
            if (lb_Caption.Text == "") lb_Caption.Text = Text;
            else if (Text == "") Text = lb_Caption.Text;
            base.OnLoad(e);
        }
    }
}
