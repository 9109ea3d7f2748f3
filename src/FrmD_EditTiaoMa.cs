/*
 * Edits a list of barcodes stored as one comma-delimited string in the hidden public text box
 * txt_Hide. Load reads that string, wraps it in commas and fills the list box from its non-empty
 * pieces, so it must be set before the form is shown. Adding a barcode appends it to both the
 * string and the list after rejecting empty input, duplicates and commas. Deleting removes the
 * selected entry from both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Common
{
    public class FrmD_EditTiaoMa : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox lst_Main;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private Frame.TextNumBox txt_条码;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        /// <summary>
        /// Holds the barcodes as ",A1,B2,". The outer commas let each code be found as ",code,"
        /// without matching part of a longer code.
        /// </summary>
        public Frame.TextNumBox txt_Hide;

        public FrmD_EditTiaoMa()
        {
            InitializeComponent();
        }
        private void FrmD_EditTiaoMa_Load(object sender, EventArgs e)
        {
            //加载
            string[] items = null;
            lst_Main.Items.Clear();
            if (txt_Hide.Text.Trim() == "")
            {
                return;
            }

            // Example: "A1,B2" becomes ",A1,B2,". Splitting gives "", "A1", "B2" and "", and the
            // empty pieces are skipped.
            if (!txt_Hide.Text.StartsWith(","))
            {
                txt_Hide.Text = "," + txt_Hide.Text;
            }

            if (!txt_Hide.Text.EndsWith(","))
            {
                txt_Hide.Text = txt_Hide.Text + ",";
            }

            items = txt_Hide.Text.Split(',');
            for (int x = 0; x < items.Length; x++)
            {
                if (items[x].Trim().Length > 0)
                {
                    lst_Main.Items.Add(items[x]);
                }
            }
            txt_条码.Select();
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            string strNew = "", strOld = "";
            strNew = txt_条码.Text.Trim();
            strOld = txt_Hide.Text.Trim();
            if (strNew.Length <= 0)
            {
                return;
            }
            string line = "," + strNew + ",";
            // This duplicate check depends on the stored string already being wrapped in commas,
            // as Load ensures for non-empty text.
            if (strOld.IndexOf(line) >= 0)
            {
                MessageBox.Show("条码重复！");
                txt_条码.Select();
                return;
            }
            if (strNew.IndexOf(",") >= 0)
            {
                MessageBox.Show("条码中不能有逗号！");
                txt_条码.Select();
                return;
            }
            // An empty store starts as ",new,". Otherwise the string already ends with a comma, so
            // ",A1," plus B2 becomes ",A1,B2,".
            if (strNew.Length >= 1 && strOld.Length <= 0)
            {
                strOld = "," + strNew + ",";
            }
            else
            {
                strOld = strOld + strNew + ",";
            }
            txt_Hide.Text = strOld;
            lst_Main.Items.Add(strNew);
            txt_条码.Clear();
            txt_条码.Select();
        }
        private void txt_条码_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the input box adds the barcode.
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Sends Enter through the same validation as the button.
                btn_新增.PerformClick();
            }
        }
        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (lst_Main.SelectedIndex < 0)
            {
                MessageBox.Show("请先选中要删除的条码记录!");
                txt_条码.Select();
                return;
            }
            string m = "," + lst_Main.SelectedItem.ToString() + ",";
            string m_Old = "";
            m_Old = txt_Hide.Text.Trim();
            if (m_Old.Length > 0)
            {
                if (m_Old.Substring(0, 1) != ",")
                {
                    m_Old = "," + m_Old;
                }
            }
            // Replacing ",B2," with "," removes one code and keeps the delimiters, so ",A1,B2,"
            // becomes ",A1,". The lone "," left after the last code is cleared below.
            m_Old = m_Old.Replace(m, ",");
            if (m_Old == ",")
            {
                m_Old = "";
            }
            txt_Hide.Text = m_Old;
            lst_Main.Items.Remove(lst_Main.SelectedItem);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lst_Main = new System.Windows.Forms.ListBox();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.txt_条码 = new Frame.TextNumBox();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.txt_Hide = new Frame.TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 243);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "编辑条码";
            // 
            // panel_Top
            // 
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_Hide);
            this.panel_Main.Controls.Add(this.btn_删除);
            this.panel_Main.Controls.Add(this.btn_新增);
            this.panel_Main.Controls.Add(this.txt_条码);
            this.panel_Main.Controls.Add(this.lst_Main);
            this.panel_Main.Size = new System.Drawing.Size(598, 287);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lst_Main, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_条码, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_新增, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_删除, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_Hide, 0);
            // 
            // lst_Main
            // 
            this.lst_Main.FormattingEnabled = true;
            this.lst_Main.ItemHeight = 14;
            this.lst_Main.Location = new System.Drawing.Point(23, 29);
            this.lst_Main.Name = "lst_Main";
            this.lst_Main.Size = new System.Drawing.Size(316, 200);
            this.lst_Main.TabIndex = 6;
            // 
            // btn_新增
            // 
            this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增.Location = new System.Drawing.Point(357, 58);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(81, 25);
            this.btn_新增.TabIndex = 74;
            this.btn_新增.Text = "新增";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // txt_条码
            // 
            this.txt_条码.allowDown = true;
            this.txt_条码.allowEnter = true;
            this.txt_条码.AllowNegative = true;
            this.txt_条码.allowUp = true;
            this.txt_条码.Border.Class = "TextBoxBorder";
            this.txt_条码.DecimalPlaces = 0;
            this.txt_条码.FocusHighlightEnabled = true;
            this.txt_条码.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_条码.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_条码.Location = new System.Drawing.Point(357, 29);
            this.txt_条码.MaxLength = 100;
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.Size = new System.Drawing.Size(195, 23);
            this.txt_条码.TabIndex = 73;
            this.txt_条码.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_条码_KeyPress);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Location = new System.Drawing.Point(357, 89);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(81, 25);
            this.btn_删除.TabIndex = 75;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // txt_Hide
            // 
            this.txt_Hide.allowDown = true;
            this.txt_Hide.allowEnter = true;
            this.txt_Hide.AllowNegative = true;
            this.txt_Hide.allowUp = true;
            this.txt_Hide.Border.Class = "TextBoxBorder";
            this.txt_Hide.DecimalPlaces = 0;
            this.txt_Hide.FocusHighlightEnabled = true;
            this.txt_Hide.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_Hide.Location = new System.Drawing.Point(357, 206);
            this.txt_Hide.Name = "txt_Hide";
            this.txt_Hide.Size = new System.Drawing.Size(195, 23);
            this.txt_Hide.TabIndex = 76;
            this.txt_Hide.Visible = false;
            // 
            // FrmD_EditTiaoMa
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(598, 327);
            this.Name = "FrmD_EditTiaoMa";
            this.Text = "编辑条码";
            this.Load += new System.EventHandler(this.FrmD_EditTiaoMa_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
