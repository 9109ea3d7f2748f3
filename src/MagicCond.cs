/*
 * A single filter-condition row: a label showing a column name or "或", an operator combo box and a
 * value box. Setting columnMsg refills the operators and the value input type from the column's
 * data type. Setting is_OR hides the operator, value box and overlay label. Hovering the label
 * shows a delete icon; clicking over it removes and disposes the row.
 */
using System;
using System.Windows.Forms;

namespace Common {
    public partial class MagicCond : UserControl {
        columnMsg _columnMsg;
        bool _is_OR;                                                //是否启动或的方式，当启动或的方式后符号与条件值输入框隐藏

        public columnMsg columnMsg {
            get { return _columnMsg; }
            set { _columnMsg = value; set控件数据类型(); }
        }

        public bool is_OR {
            get { return _is_OR; }
            set { _is_OR = value; set控件_或状态(_is_OR); }
        }

        public MagicCond() {
            InitializeComponent();
            cb_符号.SelectedIndex = 0;
        }
        void set控件_或状态(bool isOR) {
            if (isOR) {
                lb_列名.Text = "或";
                cb_符号.Visible = false;
                txt_条件值.Visible = false;
                lb_盖住cb.Visible = false;
            } else {
                cb_符号.Visible = true;
                txt_条件值.Visible = true;
                lb_盖住cb.Visible = true;
            }
        }

        /// <summary>
        /// Int32, decimal, double and DateTime get the comparison operators, and string gets
        /// contains/equals/starts-with/not-equals. Any other type leaves the list empty with
        /// nothing selected.
        /// </summary>
        void set控件数据类型() {
            //根据字段不同，来修改控件的样式
            cb_符号.Items.Clear();
            if (_columnMsg.data_Type == typeof(System.Int32) ||
                _columnMsg.data_Type == typeof(decimal) || _columnMsg.data_Type == typeof(double)) {
                cb_符号.Items.AddRange(new object[] { 等于_数值, 大于, 大于等于, 小于, 小于等于, 不等于_数值 });
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.数字;
            } else if (_columnMsg.data_Type == typeof(string)) {
                cb_符号.Items.AddRange(new object[] { 包含, 等于, 开头, 不等于 });
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.数字_文本;
            } else if (_columnMsg.data_Type == typeof(DateTime)) {
                cb_符号.Items.AddRange(new object[] { 等于_数值, 大于, 大于等于, 小于, 小于等于, 不等于_数值 });
                txt_条件值.InputType = Frame.TextNumBox.enumInputType.数字_文本;
            }

            if (cb_符号.Items.Count > 0) cb_符号.SelectedIndex = 0;
        }


        private void lb_列名_MouseEnter(object sender, EventArgs e) {
            btn_删除条件.Visible= true ;													//显示删除按钮
        }

        private void lb_列名_MouseLeave(object sender, EventArgs e) {
            btn_删除条件.Visible = false;													//隐藏删除按钮
        }

        /// <summary>
        /// The 16-pixel threshold roughly covers the delete icon, drawn at x 3 with width 14.
        /// </summary>
        private void lb_列名_MouseDown(object sender, MouseEventArgs e) {
            if (e.X <= 16) {																//如果鼠标是按在删除图标上就删除当前输入条件
                (this.Parent as Control).Controls.Remove(this);
                this.Dispose();
            }
        }


        /// <summary>
        /// This label sits over the combo box's right edge, at x 117 to 133 while the combo spans
        /// 77 to 133, so clicking it opens the dropdown.
        /// </summary>
        private void lb_盖住cb_MouseDown(object sender, MouseEventArgs e) {
            cb_符号.DroppedDown = true;
        }
    }
}
