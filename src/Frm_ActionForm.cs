using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Common
{
    /// <summary>
    /// 业务系统动画效果
    /// </summary>
    public class Frm_ActionForm : Form
    {

        #region 变量
        public double _StartX, _StartY;
        public double _EndX, _EndY;
        public bool _Zoom;
        public bool _Opacity;
        public int _Speed;
        public Control _EndCtrl, _StartCtrl;
        /// <summary>
        /// Step counts per speed, indexed by _Speed - 1, so _Speed must be 1 to 3. At 10 ms per
        /// tick, 200 steps is about 2 seconds.
        /// </summary>
        private int[] _ChangeValue = { 16, 100, 200 };

        public string _ActionKind;
        private bool _Play;

        double _StartW, _StartH, _StartO;
        int _EndW, _EndH, _EndO;
        int _CurNum;
        int _ActionR;

        private string _ActionType;
        private string _ChangeType;

        private int _CurNum2;

        /// <summary>
        /// 操作类型集合
        /// </summary>
        public List<string> _lst_ActionType;
        /// <summary>
        /// 操作类型说明
        /// </summary>
        public List<string> _lst_ShowText;
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer tim_Action;
        public Label lb_提示;
        private Panel panel_Pic;
        private System.Windows.Forms.Timer tim_Trans;

        public Frm_ActionForm()
        {
            InitializeComponent();
            // Fades the form in from Opacity 0 (nothing else starts tim_Trans).
            tim_Trans.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器自动生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tim_Action = new System.Windows.Forms.Timer(this.components);
            this.panel_Pic = new System.Windows.Forms.Panel();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.tim_Trans = new System.Windows.Forms.Timer(this.components);
            this.panel_Pic.SuspendLayout();
            this.SuspendLayout();
            // 
            // tim_Action
            // 
            this.tim_Action.Interval = 10;
            this.tim_Action.Tick += new System.EventHandler(this.tim_Action_Tick);
            // 
            // panel_Pic
            // 
            this.panel_Pic.BackColor = System.Drawing.Color.Transparent;
            this.panel_Pic.BackgroundImage = global::Common.Properties.Resources.库存增加;
            this.panel_Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel_Pic.Controls.Add(this.lb_提示);
            this.panel_Pic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Pic.Location = new System.Drawing.Point(0, 0);
            this.panel_Pic.Name = "panel_Pic";
            this.panel_Pic.Size = new System.Drawing.Size(159, 80);
            this.panel_Pic.TabIndex = 1;
            // 
            // lb_提示
            // 
            this.lb_提示.BackColor = System.Drawing.Color.Transparent;
            this.lb_提示.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_提示.ForeColor = System.Drawing.Color.White;
            this.lb_提示.Location = new System.Drawing.Point(0, 22);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(156, 36);
            this.lb_提示.TabIndex = 0;
            this.lb_提示.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tim_Trans
            // 
            this.tim_Trans.Interval = 5;
            this.tim_Trans.Tick += new System.EventHandler(this.tim_Trans_Tick);
            // 
            // Frm_ActionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(159, 80);
            this.Controls.Add(this.panel_Pic);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_ActionForm";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.Text = "Frm_ActionForm";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Silver;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_ActionForm_FormClosing);
            this.Load += new System.EventHandler(this.Frm_ActionForm_Load);
            this.panel_Pic.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private void Frm_ActionForm_Load(object sender, EventArgs e)
        {
            InitContent();
        }

        /// <summary>
        /// 设置基本参数
        /// </summary>
        private void InitContent()
        {
            if (_ActionKind == "资金增加")
            {
                lb_提示.ForeColor = Color.DarkGreen;

                _EndCtrl = Frame.global_Set.Ctrl_现金;
                // The animation starts 150 px below the top of the target control and centred on
                // it horizontally, then flies up into the control.
                _StartX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X - this.Width / 2;
                _StartY = _EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;

                _Opacity = true;
                _Speed = 3;

                _ActionType = "图片";
                panel_Pic.BackgroundImage = null;
            }
            else if (_ActionKind == "库存增加")
            {
                _EndCtrl = Frame.global_Set.Ctrl_库存;
                _StartX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X - this.Width / 2;
                _StartY = _EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;

                _Zoom = true;
                _Speed = 3;
                
                _ActionType = "图片";
                _ChangeType = "宽高";
                panel_Pic.BackgroundImage = CommonBiz.GetImageResource("库存增加");

            }
            else if (_ActionKind == "资金减少")
            {
                lb_提示.ForeColor = Color.Red;

                _StartCtrl = Frame.global_Set.Ctrl_现金;
                _EndX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - this.Width / 2;
                _EndY = _StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;

                _Zoom = false;
                _Opacity = true;
                _Speed = 3;

                _ActionType = "正常";
                panel_Pic.BackgroundImage = null;
            }
            else if (_ActionKind == "库存减少")
            {
                lb_提示.ForeColor = Color.DarkGreen;

                _StartCtrl = Frame.global_Set.Ctrl_库存;
                _EndX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - this.Width / 2;
                _EndY = _StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;

                _Zoom = false;
                _Opacity = true;
                _Speed = 3;
                
                _ActionType = "正常";
                panel_Pic.BackgroundImage = CommonBiz.GetImageResource("库存增加");
            }
            else if (_ActionKind == "应付减少")
            {
                lb_提示.ForeColor = Color.Red;

                _StartCtrl = Frame.global_Set.Ctrl_应付;
                _EndX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - this.Width / 2;
                _EndY = _StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                
                _Zoom = false;
                _Opacity = true;
                _Speed = 3;

                _ActionType = "正常";
                panel_Pic.BackgroundImage = null;
            }
            else if (_ActionKind == "应付增加")
            {
                lb_提示.ForeColor = Color.DarkGreen;

                _EndCtrl = Frame.global_Set.Ctrl_应付;
                _StartX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X - this.Width / 2;
                _StartY = _EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;

                _Opacity = true;
                _Speed = 3;

                _ActionType = "图片";
                panel_Pic.BackgroundImage = null;
            }
            else if (_ActionKind == "应收增加")
            {
                lb_提示.ForeColor = Color.DarkGreen;

                _EndCtrl = Frame.global_Set.Ctrl_应收;
                _StartX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X - this.Width / 2;
                _StartY = _EndCtrl.PointToScreen(new Point(0, 0)).Y + 150;

                _Opacity = true;
                _Speed = 3;

                _ActionType = "图片";
                panel_Pic.BackgroundImage = null;
            }
            else if (_ActionKind == "应收减少")
            {
                lb_提示.ForeColor = Color.Red;

                _StartCtrl = Frame.global_Set.Ctrl_应收;
                _EndX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - this.Width / 2;
                _EndY = _StartCtrl.PointToScreen(new Point(0, 0)).Y + 150;
                
                _Zoom = false;
                _Opacity = true;
                _Speed = 3;

                _ActionType = "正常";
                panel_Pic.BackgroundImage = null;
            }
            else if (_ActionKind == "360度进出")
            {
                _StartCtrl = Frame.global_Set.Ctrl_库存;

                _Opacity = true;
                _Speed = 3;
                _ActionR = this.Height;

                _ActionType = "360度进出";
            }

            // This runs after the kind-specific branch and overwrites any start point that branch
            // set. A start control always puts the form's centre on the control's centre.
            if (_StartCtrl != null)
            {
                _StartX = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).X - this.Width / 2;
                _StartY = _StartCtrl.PointToScreen(new Point(_StartCtrl.Width / 2, _StartCtrl.Height / 2)).Y - this.Height / 2;
            }

            if (_EndCtrl != null)
            {
                _EndX = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).X;
                // With an image, the end Y is the control's centre and is not offset by half the
                // form height. Without an image, the form's own centre lands on the control's
                // centre.
                if (panel_Pic.BackgroundImage != null)
                {
                    _EndY = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).Y;
                }
                else
                {
                    _EndY = _EndCtrl.PointToScreen(new Point(_EndCtrl.Width / 2, _EndCtrl.Height / 2)).Y - this.Height / 2;
                }
            }

            this.Location = new Point((int)_StartX, (int)_StartY);

            // The starting size and full opacity are the baselines for the shrink and fade
            // calculations.
            _StartW = this.Width;
            _StartH = this.Height;
            _StartO = 1;
        }

        private void Frm_ActionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while the animation is still running.
            if (_Play)//若仍处于唉呼动画状态则不允许关闭窗体
            {
                e.Cancel = true;
                return;
            }

            try
            {
                // Replays each queued animation paired with its text. _lst_ShowText must be at
                // least as long as _lst_ActionType. Any exception, including from null lists, is
                // swallowed so closing always proceeds.
                if (_lst_ActionType.Count < 1) return;
                for (int i = 0; i < _lst_ActionType.Count; i++)
                {
                    CommonFunction.PlayAction(_lst_ActionType[i], _lst_ShowText[i]);
                }

            }
            catch { }
        }

        /// <summary>
        /// 开始显示动画
        /// </summary>
        public void PlayAction()
        {
            // Notifies the host before the timer starts. _CurNum is reset after Start, which is
            // fine because ticks run on the same UI thread.
            Frame.global_Set.IInteraction.ShowAction(_ActionKind);
            _Play = true;
            tim_Action.Start();

            // _CurNum2 is not reset here, so replaying on the same instance continues the shrink
            // and fade from where they stopped.
            _CurNum = 0;
        }

        private void tim_Action_Tick(object sender, EventArgs e)
        {
            if (_Play)
            {
                ChangeFormPosition();

                if (_Zoom)
                {
                    ChangeFormSize();
                }

                if (_Opacity)
                {
                    // Opacity starts falling only in the second half of the run. With speed 3 (200
                    // steps) it begins after step 100 and drops by 1/100 per tick, so it reaches
                    // zero just as the path ends.
                    if (_CurNum > _ChangeValue[_Speed - 1] / 2)
                    {
                        this.Opacity = _StartO - _CurNum2 * _StartO / _ChangeValue[_Speed - 1] * 2;
                        _CurNum2++;
                    }
                }
            }
            else
            {
                // When playback ends, the form is hidden, not closed.
                tim_Action.Stop();
                this.Visible = false;
            }

            // Pumps messages so the moved and resized form repaints during the animation.
            Application.DoEvents();
        }

        private void ChangeFormPosition()
        {
            if (_ActionType == "正常")
            {
                if (_CurNum >= _ChangeValue[_Speed - 1])
                {
                    _Play = false;
                }
                else
                {
                    // The horizontal offset is subtracted, so the form moves away from _EndX
                    // rather than toward it, while the vertical offset is added.
                    this.Left = (int)(_StartX - _CurNum * (_EndX - _StartX) / _ChangeValue[_Speed - 1]);
                    this.Top = (int)(_StartY + _CurNum * (_EndY - _StartY) / _ChangeValue[_Speed - 1]);
                    _CurNum++;
                }
            }
            else if (_ActionType == "图片")
            {
                if (_CurNum >= _ChangeValue[_Speed - 1])
                {
                    _Play = false;
                }
                else
                {
                    // Interpolates the form's centre, not its left edge, toward _EndX. _EndX from
                    // an end control is the control's centre with no half-width taken off. f is
                    // recalculated from the current width each tick, so zooming keeps the form
                    // centred on the path.
                    double f = _StartX + this.Width / 2.0;
                    this.Left = (int)(f + _CurNum * (_EndX - f) / _ChangeValue[_Speed - 1]) - (int)(this.Width / 2.0);
                    this.Top = (int)(_StartY + _CurNum * (_EndY - _StartY) / _ChangeValue[_Speed - 1]);
                    _CurNum++;
                }
            }
            else if (_ActionType == "360度进出")
            {
                if (_CurNum >= _ChangeValue[_Speed - 1])
                {
                    _Play = false;
                }
                else
                {
                    // One full circle of radius _ActionR, starting at the top point (_StartX,
                    // _StartY). The integer product _CurNum * 360 is divided before conversion to
                    // radians, so the angle moves in whole degrees.
                    this.Left = (int)(_StartX - Math.Sin(_CurNum * 360 / _ChangeValue[_Speed - 1] * Math.PI / 180) * _ActionR);
                    this.Top = (int)(_StartY + _ActionR - Math.Cos(_CurNum * 360 / _ChangeValue[_Speed - 1] * Math.PI / 180) * _ActionR);
                    Console.WriteLine(this.Left + " " + this.Top);
                    _CurNum++;
                }
            }
        }


        private void ChangeFormSize()
        {
            if (_ChangeType == "宽高")
            {
                if (_CurNum > _ChangeValue[_Speed - 1] / 2)
                {
                    // Width shrinks in the second half at the same rate as opacity. With speed 3
                    // it loses 1/100 of its starting width per tick and reaches about zero at step
                    // 200. Height is then derived from width to keep the starting aspect ratio.
                    this.Width = (int)(_StartW - _CurNum2 * _StartW / _ChangeValue[_Speed - 1] * 2);
                    _CurNum2++;
                }
                // Height always follows width using the starting aspect ratio, even before
                // shrinking begins.
                this.Height = (int)(this.Width * _StartH / _StartW);
            }
            else if (_ChangeType == "360度进出")
            {
                if (_CurNum > _ChangeValue[_Speed - 1] / 2)
                {
                    // Grows by _EndW, which is never assigned here, so the width stays at _StartW
                    // unless it is set elsewhere.
                    this.Width = (int)(_StartW + _CurNum2 * _EndW / _ChangeValue[_Speed - 1] * 2);
                    _CurNum2++;
                }
                this.Height = (int)(this.Width * _StartH / _StartW);
            }
        }

        private void tim_Trans_Tick(object sender, EventArgs e)
        {
            if (this.Opacity < 1)
            {
                // Fades in over two ticks. Form.Opacity clamps values above 1.
                this.Opacity = this.Opacity + 0.5;
            }
            else
            {
                tim_Trans.Stop();
            }
        }
    }
}
