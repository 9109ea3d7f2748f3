/*
 * Draws a horizontal bar of proportional segments: each added segment is a Label in its own column
 * of panel_Main, sized by a percent style of Value / MaxValue, while lb_Remain always sits in the
 * last column and takes whatever share is left. One label at a time is current, shown with a
 * single border and red bold text; selection moves through AddItem, RemoveItem, clicks and the two
 * arrow buttons. These paths share _lst_Items (kept in column order), _lb_Cur and the rule that
 * ColumnStyles has one entry per column with the filler's entry last. Each selection change ends
 * with SetBtnsEnable and then the SelectedItemChanged event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public partial class MyCountBar : UserControl
    {
        /// <summary>
        /// 项目条的值
        /// </summary>
        private decimal _maxValue=100;
        /// <summary>
        /// 项目条的总值
        /// </summary>
        [Description("项目条的总值"), Category("自定义属性"), DefaultValue("")]
        public decimal MaxValue
        {
            // Read only by AddItem, so a new value affects segments added afterwards and leaves
            // existing column widths as they are.
            set { _maxValue = value; }
            get { return _maxValue; }
        }

        /// <summary>
        /// 项目条中默认填充项显示的文本
        /// </summary>
        private string _remainText="剩余";
        /// <summary>
        /// 项目条中默认填充项显示的文本
        /// </summary>
        [Description("项目条中默认填充项显示的文本"), Category("自定义属性"), DefaultValue("")]
        public string RemainText
        {
            // Pushes the text straight to the filler label, so the change shows at once.
            set { _remainText = value; lb_Remain.Text=_remainText; }
            get { return _remainText; }
        }

        /// <summary>
        /// 项目条中默认填充项的背景颜色
        /// </summary>
        private Color _remainColor=Color.White;
        /// <summary>
        /// 项目条中默认填充项的背景颜色
        /// </summary>
        [Description("项目条中默认填充项的背景颜色"), Category("自定义属性"), DefaultValue("")]
        public Color RemainColor
        {
            // Applied directly to the filler label's background.
            set { _remainColor = value; lb_Remain.BackColor = _remainColor; }
            get { return _remainColor; }
        }

        /// <summary>
        /// 当前选择的项
        /// </summary>
        private Label _lb_Cur = null;
        /// <summary>
        /// 当前选择的项
        /// </summary>
        [Description("当前选择的项"), Category("自定义属性"), DefaultValue("")]
        public Label Lb_Cur
        {
            // Read-only; holds a segment label, the filler lb_Remain when it is selected, or null
            // before any selection and after RemoveAllItem with the filler disabled.
            get { return _lb_Cur; }
        }

        /// <summary>
        /// 是否启用保留项事件
        /// </summary>
        private bool _lb_RemainEnable=false;
        /// <summary>
        /// 是否启用保留项事件
        /// </summary>
        [Description("是否启用保留项事件"), Category("自定义属性"), DefaultValue("")]
        public bool Lb_RemainEnable
        {
            // MyCountBar_Load reads this once to style the filler and hook its handlers;
            // SetBtnsEnable, RemoveItem, RemoveAllItem and the arrow handlers read it on every
            // call.
            set { _lb_RemainEnable = value; }
            get { return _lb_RemainEnable; }
        }


        /// <summary>
        /// 项集合
        /// </summary>
        private List<Label> _lst_Items = new List<Label>();

        /// <summary>
        /// After InitializeComponent the bar holds only the filler, in a single column at 100
        /// percent.
        /// </summary>
        public MyCountBar()
        {
            InitializeComponent();
        }

        #region 公开事件及方法

        #region 公开事件声明

        /// <summary>
        /// Each of the three events passes the Label involved, which may be the filler when the
        /// filler is enabled.
        /// </summary>
        public delegate void ItemClickHandler(Label lb);
        public event ItemClickHandler SelectedItemChanged;

        public delegate void ItemMouseEnterHandler(Label lb);
        public event ItemMouseEnterHandler ItemMouseEnter;

        public delegate void ItemMouseLeaveHandler(Label lb);
        public event ItemMouseLeaveHandler ItemMouseLeave;

        #region 保留多个事件处理委托方法
        /// <summary>
        /// 选中项改变
        /// </summary>
        /// <param name="lb"></param>
        private void SelectedItemChangedImp(Label lb)
        {
            // With no subscribers the notification is skipped.
            if (null != SelectedItemChanged)
                SelectedItemChanged(lb);
        }

        /// <summary>
        /// 鼠标进入
        /// </summary>
        /// <param name="lb"></param>
        private void ItemMouseEnterImp(Label lb)
        {
            if (null != ItemMouseEnter)
                ItemMouseEnter(lb);
        }

        /// <summary>
        /// 鼠标离开
        /// </summary>
        /// <param name="lb"></param>
        private void ItemMouseLeaveImp(Label lb)
        {
            if (null != ItemMouseLeave)
                ItemMouseLeave(lb);
        }
        #endregion

        #endregion

        /// <summary>
        /// 添加定制的项
        /// </summary>
        /// <param name="BackColor">项的背景颜色</param>
        /// <param name="Text">项的文本显示</param>
        /// <param name="Value">项的实际值</param>
        /// <param name="tag">项的tag值</param>
        public void AddItem(Color BackColor, string Text, decimal Value,int tag)
        {
            #region 项宽度改变
            // The new style goes just before the filler's style, which stays last. Decimal
            // division gives the share, e.g. Value 25 with MaxValue 100 gives 0.25; a MaxValue of
            // zero throws DivideByZeroException before the panel changes.
            this.panel_Main.ColumnStyles.Insert(panel_Main.ColumnCount - 1, new ColumnStyle(SizeType.Percent, (float)(Value / _maxValue)));
            // The column count must grow after the insert so that styles and columns match again.
            this.panel_Main.ColumnCount = panel_Main.ColumnCount + 1;
            // GetSumWidth now includes the new segment because ColumnCount has already grown.
            float width = 1 - GetSumWidth();//保留项剩余的宽度
            if (width >= 0)
            {
                panel_Main.ColumnStyles[panel_Main.ColumnCount - 1].Width = width;
            }
            else
            {
                // When segments add up to more than the total, the filler collapses to zero width.
                // For example, 30 and 80 of 100 sum to 1.1, and the segments then share the bar in
                // a 0.3 to 0.8 ratio.
                panel_Main.ColumnStyles[panel_Main.ColumnCount - 1].Width = 0;
            }
            #endregion

            #region 添加项
            Label lb = new Label();
            lb.Cursor = Cursors.Hand;
            lb.BackColor =BackColor;
            lb.TextAlign = ContentAlignment.MiddleCenter;
            // Name is built from the text, so equal texts give equal names; code here never looks
            // labels up by name.
            lb.Name = "lb" + Text;
            lb.Text = Text;
            lb.Tag = tag;
            lb.Dock = DockStyle.Fill;
            lb.Location = new System.Drawing.Point(0, 0);
            lb.Margin = new Padding(0);
            lb.BorderStyle = BorderStyle.FixedSingle;
            lb.ForeColor = Color.Red;
            lb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The same three handlers serve every segment and, when enabled at load, the filler.
            lb.Click += new EventHandler(ItemsClick);
            lb.MouseEnter += new EventHandler(lb_MouseEnter);
            lb.MouseLeave += new EventHandler(lb_MouseLeave);

            //保留项放到最后,新项放到保留项之前
            this.panel_Main.Controls.Add(lb_Remain, panel_Main.ColumnCount - 1, 0);
            lb_Remain.Refresh();
            // The filler is moved into the new last column first, which frees the column it
            // occupied, now ColumnCount - 2, for the new label.
            this.panel_Main.Controls.Add(lb, panel_Main.ColumnCount - 2, 0);
            lb.Refresh();
            #endregion

            //当前项改变
            if (_lb_Cur != null)
            {
                // The previous current label, segment or filler, goes back to the plain style
                // because the new segment starts out selected.
                _lb_Cur.BorderStyle = BorderStyle.None;
                _lb_Cur.ForeColor = Color.Black;
                _lb_Cur.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                _lb_Cur.Refresh();
            }
            // A new segment is always appended, so its list index matches its column index.
            _lb_Cur = lb;
            _lst_Items.Add(lb);
            _lb_Cur.Refresh();

            // Buttons are updated before the event fires, so handlers see the final button state.
            SetBtnsEnable();
            SelectedItemChangedImp(_lb_Cur);
        }

        /// <summary>
        /// 项的MouseLeave事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_MouseLeave(object sender, EventArgs e)
        {
            // The cast assumes these handlers are attached only to Label instances, as AddItem and
            // MyCountBar_Load do.
            Label lb = (Label)sender;
            ItemMouseLeaveImp(lb);
        }

        /// <summary>
        /// 项的MouseEnter事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_MouseEnter(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            ItemMouseEnterImp(lb);
        }

        /// <summary>
        /// 移去指定选定项
        /// </summary>
        public void RemoveItem()
        {
            #region 装备工作
            // Only a segment can be removed; when the filler or nothing is current, nothing
            // changes.
            if (_lb_Cur == null) return;

            // This index is both the list position and the column of the label being removed.
            int index = _lst_Items.IndexOf(_lb_Cur);
            if (index == -1) return;
            #endregion

            #region 删除项装备工作
            _lst_Items.Remove(_lb_Cur);
            // Removing the control alone does not shift the later labels; the loop below moves
            // them.
            this.panel_Main.Controls.Remove(_lb_Cur);
            // Dropping the style at the same index keeps each remaining style aligned with its
            // segment.
            this.panel_Main.ColumnStyles.RemoveAt(index);
            this.panel_Main.ColumnCount = panel_Main.ColumnCount - 1;
            // The filler takes back the freed share. For example, segments 0.3 and 0.8 leave the
            // filler at 0; removing 0.8 sets it to 0.7.
            panel_Main.ColumnStyles[panel_Main.ColumnCount - 1].Width = Math.Max(0f, 1 - GetSumWidth());
            #endregion

            #region 后面的项依次前移
            // Every label after the removed one moves one column left, so its column again equals
            // its list index.
            for (int k = index; k < _lst_Items.Count; k++)
            {
                this.panel_Main.Controls.Add(_lst_Items[k], k, 0);
            }
            // The filler is placed again in the last column after the shift.
            this.panel_Main.Controls.Add(lb_Remain, panel_Main.ColumnCount - 1, 0);
            #endregion

            #region 选定删除项的前一项
            // After removal, the segment to the left becomes current. If the first segment was
            // removed, the filler is selected when it is enabled, else the new first segment.
            if (index == 0 && !_lb_RemainEnable && _lst_Items.Count > 0) index = 1;
            // When the last remaining segment is removed with the filler disabled, neither branch
            // runs, no SelectedItemChanged is raised and SetBtnsEnable disables both buttons.
            if (index - 1 >= 0)
            {
                _lst_Items[index - 1].BorderStyle = BorderStyle.FixedSingle;
                _lst_Items[index - 1].ForeColor = Color.Red;
                _lst_Items[index - 1].Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                _lst_Items[index - 1].Refresh();
                _lb_Cur = _lst_Items[index - 1];
                SelectedItemChangedImp(_lb_Cur);
            }
            #endregion

            #region 如果删除的是第一项，则选定保留项
            else if (_lb_RemainEnable)
            {
                lb_Remain.BorderStyle = BorderStyle.FixedSingle;
                lb_Remain.ForeColor = Color.Red;
                lb_Remain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                lb_Remain.Refresh();
                _lb_Cur = lb_Remain;
                SelectedItemChangedImp(_lb_Cur);
            }
            #endregion

            //设定按钮是否可用
            SetBtnsEnable();
        }
        #endregion

        #region 私有方法

        /// <summary>
        /// 清除所有选定项
        /// </summary>
        public void RemoveAllItem()
        {
            #region 装备工作
            // Clearing the controls also takes the filler out, which is why it is added back
            // below.
            panel_Main.Controls.Clear();
            _lst_Items.Clear();
            _lb_Cur = null;
            this.panel_Main.ColumnStyles.Clear();
            #endregion

            #region 添加默认的填充项
            // The panel is rebuilt in the same single-column, 100 percent shape that
            // InitializeComponent produces.
            this.panel_Main.ColumnCount = 1;
            this.panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.panel_Main.Controls.Add(lb_Remain, 0, 0);
            lb_Remain.Refresh();

            // SetBtnsEnable runs only in this branch; with the filler disabled the buttons keep
            // the state they had before the clear.
            if (_lb_RemainEnable)
            {
                _lb_Cur = lb_Remain;
                lb_Remain.BorderStyle = BorderStyle.FixedSingle;
                lb_Remain.ForeColor = Color.Red;
                lb_Remain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

                //设定按钮是否可用
                SetBtnsEnable();
            }
            #endregion

            // A further 100 percent row style is appended on every call, after the earlier ones.
            this.panel_Main.RowCount = 1;
            this.panel_Main.RowStyles.Add(new RowStyle(SizeType.Percent,100F));
        }

        /// <summary>
        /// 获取已定义项的总比例之合
        /// </summary>
        /// <returns></returns>
        private float GetSumWidth()
        {
            // Sums the percent shares of the segment columns only, excluding the filler in the
            // last column; callers must update ColumnCount first.
            float width = 0f;
            for (int k = 0; k < this.panel_Main.ColumnCount - 1; k++)
            {
                width += panel_Main.ColumnStyles[k].Width;
            }
            return width;
        }

        /// <summary>
        /// 设定按钮是否可用
        /// </summary>
        /// <returns></returns>
        private void SetBtnsEnable()
        {
            //当前项的索引
            int index = _lst_Items.IndexOf(_lb_Cur);

            #region 启用保留项时
            // IndexOf gives -1 when the filler or nothing is current, and every branch below
            // relies on that.
            if (_lb_RemainEnable)
            {
                #region 左按钮
                // With the filler current, left leads to the last segment, so it is enabled
                // whenever at least one segment exists.
                if (index > 0)
                    this.btn_Left.Enabled = true;
                else if (_lb_Cur == lb_Remain && _lst_Items.Count > 0)
                    this.btn_Left.Enabled = true;
                else
                    this.btn_Left.Enabled = false;
                #endregion

                #region 右按钮
                // The filler is the rightmost label, so nothing lies to its right.
                if (_lb_Cur == lb_Remain)
                {
                    this.btn_Right.Enabled = false;
                    return ;
                }
                // Right is disabled on the last segment only when the shares sum to exactly 1,
                // i.e. the filler has no width; for example 50 and 50 of 100 give 0.5 + 0.5 = 1. A
                // sum above 1 does not match, so right stays enabled.
                if (index == _lst_Items.Count - 1 && GetSumWidth() == 1)
                {
                    this.btn_Right.Enabled = false;
                    return ;
                }
                this.btn_Right.Enabled = true;
                #endregion
                return ;
            }
            #endregion

            #region 未启用保留项时
            // Without a selectable filler, navigation stays within the segments; index -1 disables
            // both buttons because -1 is not below Count - 1.
            if (index <= 0)
                this.btn_Left.Enabled = false;
            else
                this.btn_Left.Enabled = true;

            if (index >= _lst_Items.Count-1)
                this.btn_Right.Enabled = false;
            else
                this.btn_Right.Enabled = true;
            #endregion
        }
        #endregion

        #region 按钮事件处理

        /// <summary>
        /// 按钮向左点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Left_Click(object sender, EventArgs e)
        {
            #region 准备装备工作
            // Index 0 means the first segment is current and nothing lies to its left.
            int index = _lst_Items.IndexOf(_lb_Cur);
            if (index == 0) return;
            #endregion

            #region 若当前项是保留项
            // Index -1 here means the filler is current, so left moves to the last segment.
            if (index == -1)
            {
                // With no segments there is nothing to move to and the filler stays selected.
                if (_lst_Items.Count <= 0) return;

                #region 最后一项边框颜色加上
                _lst_Items[_lst_Items.Count - 1].BorderStyle = BorderStyle.FixedSingle;
                _lst_Items[_lst_Items.Count - 1].ForeColor = Color.Red;
                _lst_Items[_lst_Items.Count - 1].Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                _lst_Items[_lst_Items.Count - 1].Refresh();
                _lb_Cur = _lst_Items[_lst_Items.Count - 1];
                #endregion

                #region 保留项边框边框颜色消除
                lb_Remain.BorderStyle = BorderStyle.None;
                lb_Remain.ForeColor = Color.Black;
                lb_Remain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                lb_Remain.Refresh();
                #endregion
            }
            #endregion

            #region 若当前项是非保留项
            else
            {
                #region 当前项边框颜色消除
                // A segment is current, so the segment at index - 1 exists because index 0
                // returned earlier.
                _lst_Items[index].BorderStyle = BorderStyle.None;
                _lst_Items[index].ForeColor = Color.Black;
                _lst_Items[index].Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                _lst_Items[index].Refresh();
                #endregion

                #region 左边项边框颜色加上
                _lst_Items[index - 1].BorderStyle = BorderStyle.FixedSingle;
                _lst_Items[index - 1].ForeColor = Color.Red;
                _lst_Items[index - 1].Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                _lst_Items[index - 1].Refresh();
                _lb_Cur = _lst_Items[index - 1];
                #endregion
            }
            #endregion

            #region 恢复装备工作
            // The same closing order as the other selection paths: buttons first, then the event.
            SetBtnsEnable();
            SelectedItemChangedImp(_lb_Cur);
            #endregion
        }

        /// <summary>
        /// 按钮向右点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Right_Click(object sender, EventArgs e)
        {
            #region 准备装备工作
            // IndexOf returns -1 for the filler; with no segments that equals Count - 1 and takes
            // the first branch.
            int index = _lst_Items.IndexOf(_lb_Cur);
            #endregion

            #region 如果当前选择为最右边的项
            // From the last segment, right moves onto the filler, but only when the filler is
            // enabled.
            if (index == _lst_Items.Count - 1)
            {
                // With the filler disabled the last segment stays current and no event is raised.
                if (!_lb_RemainEnable) return;

                #region 当前项边框消除,颜色改变
                _lb_Cur.BorderStyle = BorderStyle.None;
                _lb_Cur.ForeColor = Color.Black;
                _lb_Cur.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                _lb_Cur.Refresh();
                #endregion

                #region 保留项加上边框颜色
                lb_Remain.BorderStyle = BorderStyle.FixedSingle;
                lb_Remain.ForeColor = Color.Red;
                lb_Remain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                lb_Remain.Refresh();
                _lb_Cur = lb_Remain;
                #endregion
            }
            #endregion
            else
            {
                #region 当前项 边框消除,颜色改变
                // This branch expects a segment to be current; SetBtnsEnable keeps the right
                // button disabled while the filler is current.
                _lst_Items[index].BorderStyle = BorderStyle.None;
                _lst_Items[index].ForeColor = Color.Black;
                _lst_Items[index].Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                _lst_Items[index].Refresh();
                #endregion

                #region 右边项加上边框颜色
                _lst_Items[index + 1].BorderStyle = BorderStyle.FixedSingle;
                _lst_Items[index + 1].ForeColor = Color.Red;
                _lst_Items[index + 1].Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                _lst_Items[index + 1].Refresh();
                _lb_Cur = _lst_Items[index + 1];
                #endregion
            }

            #region 恢复装备工作
            // Button state is refreshed for the new position before subscribers are notified.
            SetBtnsEnable();
            SelectedItemChangedImp(_lb_Cur);
            #endregion
        }

        /// <summary>
        /// 加载MyCountBar控件事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyCountBar_Load(object sender, EventArgs e)
        {
            #region 添加默认的填充项
            // The filler becomes clickable and selectable only if Lb_RemainEnable is already true
            // when the control loads; enabling it later does not attach these handlers.
            if (_lb_RemainEnable)
            {
                _lb_Cur = lb_Remain;

                #region 默认项的样式设置
                lb_Remain.BorderStyle = BorderStyle.FixedSingle;
                lb_Remain.ForeColor = Color.Red;
                lb_Remain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                lb_Remain.Cursor = Cursors.Hand;
                #endregion

                //添加事件
                lb_Remain.Click += new EventHandler(ItemsClick);
                // The filler raises the same hover events as the segments.
                lb_Remain.MouseEnter += new EventHandler(lb_MouseEnter);
                lb_Remain.MouseLeave += new EventHandler(lb_MouseLeave);
            }
            #endregion
        }

        /// <summary>
        /// 项的点击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ItemsClick(object sender, EventArgs e)
        {
            #region 改变前一个选定项的样式及属性
            // The previous current label is reset before the clicked one is styled, so clicking
            // the current label resets and restyles it and still raises SelectedItemChanged.
            _lb_Cur.BorderStyle = BorderStyle.None;
            _lb_Cur.ForeColor = Color.Black;
            _lb_Cur.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            _lb_Cur.Refresh();
            #endregion

            #region 当前选定项的处理
            // The sender is a segment or the filler, whichever received the click.
            Label lb = (Label)sender;
            lb.BorderStyle = BorderStyle.FixedSingle;
            lb.ForeColor = Color.Red;
            lb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lb.Refresh();

            // SetBtnsEnable reads the updated _lb_Cur, so the assignment must come first.
            _lb_Cur = lb;
            SetBtnsEnable();
            SelectedItemChangedImp(_lb_Cur);
            #endregion
        }

        #endregion
    }
}
