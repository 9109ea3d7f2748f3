/*
 * A borderless, semi-transparent window that shows one product's picture loaded from the 商品库 data,
 * or the 暂无商品图片 label when there is none. Callers pass a product ID to Show_图片, which stores it
 * and redraws the form background. Position, size and opacity are read from stored settings under
 * _groupName on Load and written back on FormClosing. The drag and resize handlers share
 * IsMouseDown and mouseOffset, so only one gesture runs at a time. Closing with the button or Esc
 * only hides the window.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Parameters;
using Frame;
using System.Drawing.Imaging;

namespace Common
{
    public class FrmD_商品图片 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btn_关闭;
        private System.Windows.Forms.Panel panel_Size;
        private System.Windows.Forms.Panel panel_Max;
        private DevComponents.DotNetBar.ButtonX btn_不透明;
        private DevComponents.DotNetBar.ButtonX btn_更透明;
        private System.Windows.Forms.Label lb_无图;

        /// <summary>
        /// An empty ID means nothing is selected, and Refresh_图片 then shows the no-image label.
        /// </summary>
        private string _Current商品ID; //当前商品ID

        /// <summary>
        /// Must be set before the form loads, because ReadSetting runs in Load; while it is empty,
        /// SaveSetting writes nothing.
        /// </summary>
        public string _groupName;

        public FrmD_商品图片()
        {
            _groupName = "";
            InitializeComponent();
            _Current商品ID = "";
            
        }
        #region 基础事件
        private void FrmD_商品图片_Load(object sender, EventArgs e)
        {
            ReadSetting();
        }
        /// <summary>
        /// Wired to panel_Max, which fills the form, so a double-click anywhere on the picture
        /// toggles between maximized and normal.
        /// </summary>
        private void FrmD_商品图片_DoubleClick(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;

            }
            else if (this.WindowState == FormWindowState.Normal) { this.WindowState = FormWindowState.Maximized; }
        }
        #endregion        
        #region menu

        public void Show_图片(string str_商品ID)
        {

            _Current商品ID = str_商品ID;
            Refresh_图片();

        }

        private void Refresh_图片()
        {
            // All three paths set both the background and the label, so a previous product's
            // picture never stays behind.
            if (_Current商品ID != "")
            {
                Parameters.os_Picture oC =
                    (Parameters.os_Picture)Parameters.os_Picture.CreateBusinessFromDb("商品库", _Current商品ID);

                if (oC != null)
                {
                    // Only the first picture of the result is shown; BackgroundImageLayout Zoom
                    // scales it to the window.
                    this.BackgroundImage = oC.objs[0].图像;
                    lb_无图.Visible = false;
                }
                else
                {
                    this.BackgroundImage = null;
                    lb_无图.Visible = true;
                }
            }
            else
            {
                this.BackgroundImage = null;
                lb_无图.Visible = true;
            }
        }
        #endregion

        private void btn_关闭_Click(object sender, EventArgs e)
        {
            // Hiding keeps the instance and its current product, and FormClosing, with its save,
            // does not run here.
            this.Visible = false;
        }
       
        #region   设置

        /// <summary>
        /// Stops at the first failed write, leaving the later values unsaved; FormClosing ignores
        /// the result.
        /// </summary>
        private bool SaveSetting()
        {
            if (_groupName != "")
            {
                if (!CommonX.SaveReg(_groupName, "图片显示", "窗口高", this.Size.Height))
                {
                    return false;
                }

                if (!CommonX.SaveReg(_groupName, "图片显示", "窗口宽", this.Size.Width))
                {
                    return false;
                }

                if (!CommonX.SaveReg(_groupName, "图片显示", "窗口X", this.Location.X))
                {
                    return false;
                }

                if (!CommonX.SaveReg(_groupName, "图片显示", "窗口Y", this.Location.Y))
                {
                    return false;
                }

                // Opacity is kept as tenths, e.g. 0.8 is stored as 8.
                if (!CommonX.SaveReg(_groupName, "图片显示", "透明度", (int)(this.Opacity * 10)))
                {
                    return false;
                }

                return true;
            }
            else { return true; }
        }

        private void ReadSetting()
        {
            this.Left = CommonX.LoadReg(_groupName, "图片显示", "窗口X", this.Location.X);
            this.Top = CommonX.LoadReg(_groupName, "图片显示", "窗口Y", this.Location.Y);
            // The current values act as defaults when nothing is stored; 8 reads back as 0.8.
            int _i透明度 = CommonX.LoadReg(_groupName, "图片显示", "透明度", (int)(this.Opacity * 10));
            this.Opacity = _i透明度 / 10.0;

            this.Width = CommonX.LoadReg(_groupName, "图片显示", "窗口宽", this.Size.Width);
            this.Height = CommonX.LoadReg(_groupName, "图片显示", "窗口高", this.Size.Height);


        }
        private void FrmD_商品图片_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveSetting();
        }


        #endregion

        #region 移动窗体事件
        bool IsMouseDown = false;
        private Point mouseOffset;
        private void FrmD_商品图片_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left)) IsMouseDown = true;

            // Stores the negated click point, so a press at (30,10) keeps the window's corner 30
            // left and 10 above the screen cursor while dragging.
            mouseOffset = new Point(-1 * e.X, -1 * e.Y);
        }

        private void FrmD_商品图片_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false;
        }

        private void FrmD_商品图片_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMouseDown)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                this.Location = mousePos;
            }
        }
        #endregion

        #region 移动大小

        private void panel_Size_MouseDown(object sender, MouseEventArgs e)
        {
            IsMouseDown = true;
            // The grip is anchored bottom-right and moves with the edge, so e minus this point is
            // the growth since the last event: from (5,5) to (15,8) adds 10 to the width and 3 to
            // the height.
            mouseOffset = new Point((e.X), (e.Y));
        }

        private void panel_Size_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMouseDown)
            {
                this.Size = new System.Drawing.Size((this.Size.Width + ((e.X) - mouseOffset.X)),
                    (this.Size.Height + ((e.Y) - mouseOffset.Y)));
            }

        }

        private void panel_Size_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false;
        }
        #endregion

        /// <summary>
        /// 透明度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_更透明_Click(object sender, EventArgs e)
        {
            // The floor keeps the window from fading away; steps are 0.1, matching the tenths that
            // SaveSetting stores.
            if (this.Opacity > 0.4)
            {
                this.Opacity = this.Opacity - 0.1;

            }

        }

        private void btn_不透明_Click(object sender, EventArgs e)
        {
            // Form.Opacity clamps a step past 1.0 back to 1.0.
            if (this.Opacity < 1)
            {
                this.Opacity = this.Opacity + 0.1;
            }
        }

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
        /// Builds the controls: panel_Max fills the form and carries the drag and double-click
        /// handlers, the grip and close button sit at the corners, and btn_关闭 as CancelButton lets
        /// Esc hide the window.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_关闭 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Size = new System.Windows.Forms.Panel();
            this.panel_Max = new System.Windows.Forms.Panel();
            this.btn_更透明 = new DevComponents.DotNetBar.ButtonX();
            this.btn_不透明 = new DevComponents.DotNetBar.ButtonX();
            this.lb_无图 = new System.Windows.Forms.Label();
            this.panel_Max.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_关闭
            // 
            this.btn_关闭.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_关闭.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_关闭.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_关闭.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_关闭.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_关闭.Location = new System.Drawing.Point(350, 1);
            this.btn_关闭.Name = "btn_关闭";
            this.btn_关闭.Size = new System.Drawing.Size(60, 20);
            this.btn_关闭.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_关闭.TabIndex = 8;
            this.btn_关闭.Text = "关闭";
            this.btn_关闭.Click += new System.EventHandler(this.btn_关闭_Click);
            // 
            // panel_Size
            // 
            this.panel_Size.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Size.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panel_Size.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.panel_Size.Location = new System.Drawing.Point(384, 250);
            this.panel_Size.Name = "panel_Size";
            this.panel_Size.Size = new System.Drawing.Size(26, 19);
            this.panel_Size.TabIndex = 9;
            this.panel_Size.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Size_MouseMove);
            this.panel_Size.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Size_MouseDown);
            this.panel_Size.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Size_MouseUp);
            // 
            // panel_Max
            // 
            this.panel_Max.BackColor = System.Drawing.Color.Transparent;
            this.panel_Max.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Max.Controls.Add(this.lb_无图);
            this.panel_Max.Controls.Add(this.btn_不透明);
            this.panel_Max.Controls.Add(this.btn_更透明);
            this.panel_Max.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Max.Location = new System.Drawing.Point(0, 0);
            this.panel_Max.Name = "panel_Max";
            this.panel_Max.Size = new System.Drawing.Size(411, 270);
            this.panel_Max.TabIndex = 10;
            this.panel_Max.DoubleClick += new System.EventHandler(this.FrmD_商品图片_DoubleClick);
            this.panel_Max.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmD_商品图片_MouseMove);
            this.panel_Max.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmD_商品图片_MouseDown);
            this.panel_Max.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FrmD_商品图片_MouseUp);
            // 
            // btn_更透明
            // 
            this.btn_更透明.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_更透明.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_更透明.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_更透明.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_更透明.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_更透明.Location = new System.Drawing.Point(349, 249);
            this.btn_更透明.Name = "btn_更透明";
            this.btn_更透明.Size = new System.Drawing.Size(17, 20);
            this.btn_更透明.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_更透明.TabIndex = 9;
            this.btn_更透明.Text = "-";
            this.btn_更透明.Tooltip = "更透明";
            this.btn_更透明.Click += new System.EventHandler(this.btn_更透明_Click);
            // 
            // btn_不透明
            // 
            this.btn_不透明.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_不透明.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_不透明.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_不透明.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_不透明.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_不透明.Location = new System.Drawing.Point(366, 249);
            this.btn_不透明.Name = "btn_不透明";
            this.btn_不透明.Size = new System.Drawing.Size(17, 20);
            this.btn_不透明.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_不透明.TabIndex = 10;
            this.btn_不透明.Text = "+";
            this.btn_不透明.Tooltip = "不透明";
            this.btn_不透明.Click += new System.EventHandler(this.btn_不透明_Click);
            // 
            // lb_无图
            // 
            this.lb_无图.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb_无图.AutoSize = true;
            this.lb_无图.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_无图.Location = new System.Drawing.Point(147, 76);
            this.lb_无图.Name = "lb_无图";
            this.lb_无图.Size = new System.Drawing.Size(104, 16);
            this.lb_无图.TabIndex = 11;
            this.lb_无图.Text = "暂无商品图片";
            // 
            // FrmD_商品图片
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.CancelButton = this.btn_关闭;
            this.ClientSize = new System.Drawing.Size(411, 270);
            this.ControlBox = false;
            this.Controls.Add(this.panel_Size);
            this.Controls.Add(this.btn_关闭);
            this.Controls.Add(this.panel_Max);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmD_商品图片";
            this.Opacity = 0.8D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "商品图片";
            this.Load += new System.EventHandler(this.FrmD_商品图片_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmD_商品图片_FormClosing);
            this.panel_Max.ResumeLayout(false);
            this.panel_Max.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }

}
