/*
 * A WinForms query-builder control tied to a DataGridView. The user adds conditions from a column
 * menu or by right-clicking a cell, each condition becomes a MagicCond child of Panel_Conds, and
 * getWhere or getHaving turns those children into a SQL boolean expression. New conditions go
 * through one shared Frm_添加条件 dialog, whose fields carry the column, operator and value on to
 * Add_新条件. Conditions stack top-down or left-to-right depending on is横向, and the control grows as
 * they overflow and shrinks back as they are removed. dgv_Using must be set before the right-click
 * menu works, and refresh_Dgv所有列 must run before the add-condition menu has any items.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Common
{
    public class MagicQuery : UserControl
    {
        #region 构造
        /// <summary>
        /// One dialog instance is reused for every new condition. The cell mouse-down stores the
        /// clicked row and column in it, and the click handlers preload it. After it closes with
        /// OK, Add_新条件 copies its operator, value and column label into the new condition.
        /// </summary>
        Frm_添加条件 _Frm_新条件;

        /// <summary>
        /// 构造函数
        /// </summary>
        public MagicQuery()
        {
            InitializeComponent();
            // Setting the property rather than the field runs the vertical layout: the right panel
            // collapses to width 0 and both buttons move into the 24-pixel bottom panel.
            is横向 = false;//初始化为不是横向的
            _Frm_新条件 = new Frm_添加条件();
        }

        #endregion

        #region 公开事件定义
        /// <summary>
        /// 在该控件被激活是产生的事件
        /// </summary>
        public delegate void NewCondQueryHanlder();
        /// <summary>
        /// Backing delegate for MagicQuery查询事件; it stays null until a handler is added, and
        /// NewCondQuery_Active checks for that before invoking.
        /// </summary>
        private NewCondQueryHanlder _MagicQuery查询事件;

        /// <summary>
        /// 用户更改查询条件产生的事件
        /// </summary>
        [Category("行为")]
        [Description("用户更改查询条件产生的事件")]
        [DefaultValue(null)]
        public event NewCondQueryHanlder MagicQuery查询事件
        {
            add
            {
                // Lock-free add: read the current list, build a combined list, and swap it in only
                // if the field still holds what was read. If another thread changed the field in
                // between, CompareExchange returns the newer value and the loop retries with it.
                NewCondQueryHanlder previous = this._MagicQuery查询事件;
                NewCondQueryHanlder current = previous;
                do
                {
                    previous = current;

                    NewCondQueryHanlder combined = (NewCondQueryHanlder)System.Delegate.Combine(previous, value);

                    current = System.Threading.Interlocked.CompareExchange<NewCondQueryHanlder>(ref this._MagicQuery查询事件, combined, previous);
                }
                while (previous != current);
            }
            remove
            {
                // Same compare-and-swap retry as add, but using Delegate.Remove; removing a
                // handler that was never added leaves the list unchanged.
                NewCondQueryHanlder previous = this._MagicQuery查询事件;
                NewCondQueryHanlder current = previous;
                do
                {
                    previous = current;

                    NewCondQueryHanlder reduced = (NewCondQueryHanlder)System.Delegate.Remove(previous, value);

                    current = System.Threading.Interlocked.CompareExchange<NewCondQueryHanlder>(ref this._MagicQuery查询事件, reduced, previous);
                }
                while (previous != current);
            }
        }


        /// <summary>
        /// Raises the query event synchronously with no arguments. It is called after a column
        /// condition is added, after any condition is removed, on Enter in a condition's value box
        /// and from the query button.
        /// </summary>
        private void NewCondQuery_Active()
        {
            //激活事件
            if (this._MagicQuery查询事件 != null)
                this._MagicQuery查询事件();
        }
        #endregion

        #region 公开属性
        private DataGridView _dgv_Using;
        /// <summary>
        /// 需要添加查询条件的数据控件
        /// </summary>
        public DataGridView dgv_Using
        {
            get { return _dgv_Using; }
            set
            {
                // Assigning a grid hooks up the right-click menu and the mouse-down handler that
                // records the clicked cell. Assigning null only clears the reference and does not
                // touch a grid that was hooked up earlier.
                _dgv_Using = value;
                if (_dgv_Using != null)
                {
                    _dgv_Using.ContextMenuStrip = menu_Dgv右键菜单;
                    _dgv_Using.CellMouseDown += new DataGridViewCellMouseEventHandler(dgv_CellMouseDown);
                    _dgv_Using.ShowCellToolTips = false;
                }
            }
        }

        bool _is显示查询按钮 = true;
        /// <summary>
        /// 是否显示查询按钮
        /// </summary>
        [Category("自定义属性")]
        [Description("是否显示查询按钮")]
        [DefaultValue(true)]
        public bool is显示查询按钮
        {
            get { return _is显示查询按钮; }
            set
            {
                _is显示查询按钮 = value;
                btn_查询.Visible = _is显示查询按钮;
                // In horizontal layout both buttons sit in the right panel. A width of 170 leaves
                // room for the 95-pixel query button at x=67 beside the add button, while 63 fits
                // only the 56-pixel add button at x=5.
                panel_Right.Width = _is显示查询按钮 ? 170 : 63;
            }
        }

        bool _is横向;
        /// <summary>
        /// 显示效果是否横向
        /// </summary>
        [Category("自定义属性")]
        [Description("显示效果是否横向")]
        [DefaultValue(null)]
        public bool is横向
        {
            get { return _is横向; }
            set
            {
                _is横向 = value;
                if (_is横向)
                {
                    // Horizontal mode: conditions run left to right in Panel_Conds, the bottom bar
                    // is hidden, and the whole control is a single 24-pixel row.
                    panel_Bottom.Height = 0;
                    panel_Right.Width = _is显示查询按钮 ? 170 : 63;

                    btn_查询.Parent = panel_Right;
                    btn_添加条件.Parent = panel_Right;

                    this.Height = 24;
                    btn_查询.Left = 67;
                }
                else
                {
                    panel_Right.Width = 0;
                    panel_Bottom.Height = 24;

                    btn_查询.Parent = panel_Bottom;
                    btn_添加条件.Parent = panel_Bottom;

                    // Centers the query button in the bottom bar. With the designer sizes, (269 -
                    // 95) / 2 = 87, which is its designer location.
                    btn_查询.Left = (this.Width - btn_查询.Width) / 2;
                }
            }
        }

        /// <summary>
        /// Column names listed here are left out of the add-condition menu built by refresh_Dgv所有列;
        /// IsCanEditColumn does the matching.
        /// </summary>
        string _NoShowColumns = "";
        /// <summary>
        /// 用来指定哪些列不出现在隐藏列的列表中,以“ ,”号进行分割
        /// </summary>
        [Category("自定义属性")]
        [Description("用来指定哪些列不出现在隐藏列的列表中,以“ ,”号进行分割")]
        [DefaultValue(null)]
        public string NoShowColumns
        {
            get { return _NoShowColumns; }
            set { _NoShowColumns = value; }
        }

        bool _is显示鼠标右键菜单 = true;
        /// <summary>
        /// 是否显示鼠标右键菜单
        /// </summary>
        [Description("显示鼠标右键菜单")]
        [Category("自定义属性")]
        [DefaultValue(true)]
        public bool is显示鼠标右键菜单
        {
            get { return _is显示鼠标右键菜单; }
            set
            {
                _is显示鼠标右键菜单 = value;

                // Turning the menu off detaches it from the grid at once. dgv_CellMouseDown also
                // checks this flag, so it does not reattach the menu while the flag is off.
                if (_dgv_Using != null)
                    _dgv_Using.ContextMenuStrip = _is显示鼠标右键菜单 ? menu_Dgv右键菜单 : null; 

            }
        }
        #endregion

        #region 公开方法
        /// <summary>
        /// 获得条件表达式
        /// </summary>
        /// <returns></returns>
        public string getWhere()
        {
            return getWhereOrHaving(false);
        }
        /// <summary>
        /// 获得分组过滤条件表达式
        /// </summary>
        /// <returns></returns>
        public string getHaving()
        {
            return getWhereOrHaving(true);
        }
        /// <summary>
        /// Builds the expression from the condition children, keeping only those whose column
        /// is_HavingSql matches isHaving. OR markers are checked before that filter, so they act in
        /// both the WHERE and the HAVING pass. Example: conditions A 等于 x, then an OR marker, then
        /// B 包含 y give " (1=1 and A = 'x' or B like '%y%')". With no matching conditions the result
        /// is " (1=1)".
        /// </summary>
        string getWhereOrHaving(bool isHaving)
        {
            string str_sql = "1=1";
            string str_引号 = "";
            string str_列名 = "";
            string db_name = "", str_符号;
            MagicCond cond = null;
            // BringToFront moves each new condition to index 0 of Controls, so walking down from
            // the last index visits the conditions in the order they were added.
            int j = Panel_Conds.Controls.Count - 1;
            for (; j >= 0; j--)
            {
                cond = (MagicCond)Panel_Conds.Controls[j];
                // An OR marker adds " or " at most once in a row, so two markers back to back
                // still give a single " or ", and only after a condition of this pass, so the
                // clause never starts with "1=1 or ".
                if (cond.is_OR)//分隔符OR
                {
                    if (!str_sql.EndsWith(" or ") && str_sql != "1=1")
                        str_sql += " or ";
                    continue;
                }

                columnMsg col = cond.columnMsg;
                if (col.is_HavingSql != isHaving) continue;

                // A value that fails validation drops the condition from this pass and also clears
                // its text box on screen.
                if (!get验证数据结果(col.data_Type, cond.txt_条件值.Text, col.format))
                {
                    cond.txt_条件值.Text = "";
                    continue;
                }

                // Only int and decimal columns go unquoted, and only in the comparison branch
                // below. The 等于, 不等于, 包含 and 开头 branches always quote the value.
                str_引号 = "'";
                if (col.data_Type == typeof(decimal) || col.data_Type == typeof(int))
                {
                    str_引号 = "";
                }

                // The SQL column expression is the grid column's ToolTipText, minus any :聚合条件
                // prefix. If that leaves an empty string, DataPropertyName is used instead.
                str_列名 = col.other_name;
                if (str_列名.StartsWith(":聚合条件"))
                {
                    str_列名 = str_列名.Substring(":聚合条件".Length);
                }
                if (str_列名 == "") str_列名 = col.db_name;

                if (!str_sql.EndsWith(" or "))
                    str_sql += " and ";

                // The conversion is looked up by the resolved column expression, not by the header
                // text. It runs before quote doubling, so a replacement value that contains a
                // quote is escaped too.
                db_name = fun_检查值转换表(str_列名, cond.txt_条件值.Text);//【数值转换表】看是否存在需要转换的数据
                // Doubling single quotes keeps the value inside its SQL string literal; for
                // example, it's becomes it''s.
                db_name = db_name.Replace("'", "''");

                if (cond.cb_符号.Text == "包含")
                {
                    str_sql += str_列名 + " like '%" + db_name + "%'";
                }
                else if (cond.cb_符号.Text == "等于")
                {
                    str_sql += str_列名 + " = '" + db_name + "'";
                }
                else if (cond.cb_符号.Text == "开头")
                {
                    str_sql += str_列名 + " like '" + db_name + "%'";
                }
                else if (cond.cb_符号.Text == "不等于")
                {
                    str_sql += str_列名 + " <> '" + db_name + "'";
                }
                else if (IsComparisonOperator(str_符号 = cond.cb_符号.Text.Replace("大于", ">").Replace("小于", "<").Replace("等于", "=")))
                {
                    // The remaining operators are rewritten word by word. For 大于等于, the first
                    // Replace gives ">等于" and the last gives ">=", and 小于等于 likewise becomes "<=".
                    // A result is used only if IsComparisonOperator accepts it.
                    str_sql += str_列名 + " " + str_符号 + " " + str_引号 + db_name + str_引号;
                }
                else
                {
                    // Operator text that maps to no known operator adds an always-true 1=1 after
                    // the and, so the clause stays well formed.
                    str_sql += "1=1";
                }
            }

            if (str_sql.EndsWith(" or "))
            {
                // A trailing OR marker would leave a dangling " or ", so its last four characters
                // are cut off.
                str_sql = str_sql.Substring(0, str_sql.Length - 4);
            }

            // The result starts with a space and is wrapped in parentheses, so it can be
            // concatenated after other SQL text without adding spacing or grouping.
            return " (" + str_sql + ")";
        }

        /// <summary>
        /// 判断是否为SQL比较运算符
        /// </summary>
        /// <param name="op">运算符</param>
        /// <returns></returns>
        static bool IsComparisonOperator(string op)
        {
            // Accepts exactly these seven operators. Operator text that already is one of them
            // passes through the word mapping unchanged and is accepted.
            switch (op)
            {
                case "=":
                case "<>":
                case "!=":
                case ">":
                case ">=":
                case "<":
                case "<=":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 验证某个数据是否是指定格式的
        /// </summary>
        /// <param name="dataType">数据类型</param>
        /// <param name="value">字符串值</param>
        /// <param name="format">format格式化字符串</param>
        /// <returns></returns>
        bool get验证数据结果(Type dataType, string value, string format)
        {
            // Both int and decimal go through decimal.Parse with the current culture; empty or
            // non-numeric text throws and fails.
            if (dataType == typeof(decimal) || dataType == typeof(int))
            {
                try
                {
                    decimal.Parse(value);
                }
                catch
                {
                    return false;
                }
            }

            if (dataType == typeof(DateTime))//日期
            {
                try
                {
                    // Date-only formats require a four-digit year, a month and a day, separated by
                    // - or /. Other formats also allow an optional hour:minute and optional
                    // seconds after a single space. The pattern checks only the shape, so
                    // DateTime.Parse then rejects impossible values such as month 13.
                    if (format == "D" || format == "yyyy-MM-dd" || format == "yyyy/MM/dd")
                    {
                        string pattern = @"^\d{4}[-/]\d{1,2}[-/]\d{1,2}$";
                        if (!System.Text.RegularExpressions.Regex.IsMatch(value, pattern))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        string pattern = @"^\d{4}[-/]\d{1,2}[-/]\d{1,2}( \d{1,2}:\d{1,2}(:\d{1,2})?)?$";
                        if (!System.Text.RegularExpressions.Regex.IsMatch(value, pattern))
                        {
                            return false;
                        }
                    }
                    // The parsed value is discarded; only whether parsing throws matters.
                    DateTime time = DateTime.Parse(value);
                }
                catch
                {
                    return false;
                }
            }
            return true;

        }

        /// <summary>
        /// 强制刷新Dgv所有列的信息,在DataGridView很大时,请小心使用，调用将增加很大的运行时间
        /// </summary>
        public void refresh_Dgv所有列()
        {
            // Rebuilds the add-condition menu from scratch, one item per eligible column. It has
            // to run again after the grid's columns, visibility or tooltips change, since nothing
            // else refills the menu.
            if (_dgv_Using == null) return;

            menu_增加条件.Items.Clear();
            for (int i = 0; i < _dgv_Using.ColumnCount; i++)
            {
                // A column is skipped if it is listed in NoShowColumns, hidden, or tagged [不可查询]
                // in its ToolTipText.
                if (!IsCanEditColumn(_dgv_Using.Columns[i].Name)) continue;
                if (!_dgv_Using.Columns[i].Visible) continue;

                columnMsg msg = getColumnMsg(_dgv_Using.Columns[i]);
                if (_dgv_Using.Columns[i].ToolTipText.Contains("[不可查询]")) continue;

                // With no ValueType, the type is guessed from the cell format. Any of yyyy, MM, dd
                // or D makes it DateTime, an empty format makes it string, and anything else, such
                // as N2, makes it decimal.
                if (msg.data_Type == null)
                {
                    DataGridViewCellStyle cellStyle = _dgv_Using.Columns[i].DefaultCellStyle;
                    if (cellStyle != null)
                    {
                        if (cellStyle.Format.Contains("yyyy") || cellStyle.Format.Contains("MM")
                            || cellStyle.Format.Contains("dd") || cellStyle.Format.Contains("D"))
                        {
                            msg.data_Type = typeof(DateTime);
                        }
                        else if (cellStyle.Format.Length <= 0)
                        {
                            msg.data_Type = typeof(string);
                        }
                        else
                        {
                            msg.data_Type = typeof(decimal);
                        }
                    }
                }

                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Name = "menu_col_" + i.ToString();
                // menu_添加动态条件_Click recovers the header as everything after the first space.
                // Headers that contain spaces therefore survive: "添加条件 Unit Price" gives "Unit
                // Price".
                item.Text = "添加条件 " + _dgv_Using.Columns[i].HeaderText;
                item.Click += new EventHandler(menu_添加动态条件_Click);
                item.Tag = msg;
                menu_增加条件.Items.Add(item);
            }

            // The OR item always goes last, after a separator, even when no column qualified.
            ToolStripSeparator kk = new ToolStripSeparator();
            menu_增加条件.Items.Add(kk);

            ToolStripMenuItem item_或 = new ToolStripMenuItem();
            item_或.Name = "menu_加入条件或";
            item_或.Text = "加入条件[或]";
            item_或.Click += new EventHandler(menu_添加分隔_或_Click);
            menu_增加条件.Items.Add(item_或);
        }

        /// <summary>
        /// 判断某列是否可作为查询条件（不在NoShowColumns中）
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <returns></returns>
        bool IsCanEditColumn(string columnName)
        {
            // Entries are compared to the column's Name exactly and without trimming. So "a,b"
            // excludes b, while "a, b" excludes only a column named " b".
            string[] strs = _NoShowColumns.Split(',');
            foreach (string f in strs)
            {
                if (columnName == f)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region 不用检查的值变成查询条件
        /// <summary>
        /// Each entry is one string of the form "column|old|new", added by Add_列值转换 and split apart
        /// again on every lookup.
        /// </summary>
        private ArrayList _ColumnValChange = new ArrayList();

        /// <summary>
        /// 添加需要改变查询条件值的提交
        /// </summary>
        /// <param name="str_列名"></param>
        /// <param name="str_旧值"></param>
        /// <param name="str_新值"></param>
        public void Add_列值转换(string str_列名, string str_旧值, string str_新值)
        {
            _ColumnValChange.Add(str_列名 + "|" + str_旧值 + "|" + str_新值);
        }

        /// <summary>
        /// Returns the new value of the first entry whose column and old value both match exactly;
        /// with no match or an empty table, the value passes through unchanged. Example: after
        /// Add_列值转换("状态", "是", "1"), a condition on column expression 状态 with the text 是 is queried
        /// as 1.
        /// </summary>
        string fun_检查值转换表(string columnName, string oldVal)
        {
            if (_ColumnValChange.Count < 1) return oldVal;

            string str_列名 = "";
            string str_旧值 = "";
            string str_新值 = "";
            foreach (string str in _ColumnValChange)
            {
                str_列名 = str.Split('|')[0];
                str_旧值 = str.Split('|')[1];
                str_新值 = str.Split('|')[2];
                if (columnName == str_列名 && oldVal == str_旧值)
                {
                    return str_新值;
                }
            }

            return oldVal;
        }
        #endregion

        #region 动态加入查询条件的菜单事件
        /// <summary>
        /// 动态生成查找条件的列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void menu_添加动态条件_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // The Tag holds the columnMsg built by refresh_Dgv所有列, including any type guessed from
            // the cell format. The same object becomes the new condition's column info.
            _Frm_新条件.DataType = ((columnMsg)item.Tag).data_Type;
            _Frm_新条件.lb_列名.Text = item.Text.Substring(item.Text.IndexOf(" ") + 1);
            _Frm_新条件.cb_符号.Text = "等于";
            _Frm_新条件.txt_条件值.Text = "";
            _Frm_新条件.txt_条件值.Select();
            _Frm_新条件.format = ((columnMsg)item.Tag).format;

            // Cancel leaves everything as it was; only OK creates the condition, from whatever the
            // user left in the dialog.
            if (_Frm_新条件.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            Add_新条件((columnMsg)item.Tag);
        }

        /// <summary>
        /// 动态生成查找条件的分隔符
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void menu_添加分隔_或_Click(object sender, EventArgs e)
        {
            // An OR marker is a MagicCond with is_OR set and an empty columnMsg, and
            // getWhereOrHaving only treats it as a separator. Unlike Add_新条件, adding a marker does
            // not raise the query event.
            MagicCond cond = new MagicCond();
            int A = cond.lb_列名.Width;
            cond.columnMsg = new columnMsg();
            cond.Dock = _is横向 ? DockStyle.Left : DockStyle.Top;
            cond.is_OR = true;
            if (_is横向)
            {
                // In horizontal layout the marker is narrowed to its label's width, which was read
                // before anything else changed.
                cond.Width = A;
            }
            else
            {
                cond.lb_列名.Width = A;
            }
            if (_Size_原始.IsEmpty) _Size_原始 = this.Size;//首个条件加入前的大小
            Panel_Conds.Controls.Add(cond);
            cond.BringToFront();
            if (_is横向)
            {
                if (cond.Left + cond.Width > Panel_Conds.Width)//换行
                {
                    this.Width = cond.Left + cond.Width + panel_Right.Width + 4;
                }
            }
            else
            {
                if (cond.Top + cond.Height > Panel_Conds.Height)//换行
                {
                    this.Height = cond.Top + cond.Height + panel_Bottom.Height + 4;
                }
            }
        }

        #endregion

        #region 底层代码控制

        /// <summary>
        /// 鼠标右键菜单，可生成新的条件表达式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The menu is reattached on every mouse-down while the control is visible and the menu
            // flag is on. It is detached while the control is hidden, so a hidden query bar offers
            // no right-click conditions.
            if (_dgv_Using == null) return;
            if (_dgv_Using.CurrentCell == null) return;
            if (!is显示鼠标右键菜单) return;

            if (!this.Visible)
            {
                _dgv_Using.ContextMenuStrip = null;
                return;
            }
            _dgv_Using.ContextMenuStrip = menu_Dgv右键菜单;

            // Only a right-click on a data cell continues; header cells have index -1 and are
            // ignored.
            if ((e.Button & MouseButtons.Right) == 0) return;
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            _dgv_Using.Rows[e.RowIndex].Selected = true;
            _dgv_Using.CurrentCell = _dgv_Using.Rows[e.RowIndex].Cells[e.ColumnIndex];

            // The row and column are stored on the shared dialog because the menu click handler
            // runs later and reads them from there.
            _Frm_新条件._iDgv当前行 = e.RowIndex;//设置row列的提示
            _Frm_新条件._iDgv当前列 = e.ColumnIndex;//设置col列的提示

            // String columns get 包含, 开头, 等于 and 不等于. All other types get the comparison items plus
            // the （数值） equal and not-equal items.
            bool 是否为字符类型 = _dgv_Using.Columns[e.ColumnIndex].ValueType == typeof(string);

            本列查询大于.Visible = !是否为字符类型;
            本列查询大于等于.Visible = !是否为字符类型;
            本列查询小于.Visible = !是否为字符类型;
            本列查询小于等于.Visible = !是否为字符类型;

            本列查询开头.Visible = 是否为字符类型;
            本列查询包含.Visible = 是否为字符类型;

            toolStripSeparator2.Visible = !是否为字符类型;

            本列查询不等于_数值.Visible = !是否为字符类型;
            本列查询等于_数值.Visible = !是否为字符类型;

            本列查询等于.Visible = 是否为字符类型;
            本列查询不等于.Visible = 是否为字符类型;
        }

        private void 本列查询等于_Click(object sender, EventArgs e)
        {
            string col;
            int index, i;
            string value;
            columnMsg msg;
            decimal temp;

            if (_dgv_Using == null) return;
            if (_dgv_Using.CurrentCell == null) return;

            // Every right-click item shares this handler; the operator is the menu text after
            // "本列查询", without "（数值）". The row and column come from the values stored at
            // mouse-down, not from CurrentCell.
            string str_val = (string)((ToolStripMenuItem)sender).Text;
            index = _Frm_新条件._iDgv当前行;//得到当前的行位置
            i = _Frm_新条件._iDgv当前列;//得到当前的列位置

            // A column tagged [不可查询] is refused with a message naming its header, or 该 when the
            // header is empty.
            if (_dgv_Using.Columns[i].ToolTipText.Contains("[不可查询]"))
            {
                col = _dgv_Using.Columns[i].HeaderText == "" ? "该" : _dgv_Using.Columns[i].HeaderText;
                MessageBox.Show(col + "列不能作为查询条件");
                return;
            }
            // A cell whose Value is null adds nothing.
            if (_dgv_Using.Rows[index].Cells[i].Value == null) return;

            _Frm_新条件.DataType = _dgv_Using.Columns[i].ValueType;
            // Example: 本列查询大于等于 gives 大于等于, and 本列查询不等于（数值） gives 不等于.
            _Frm_新条件.cb_符号.Text = str_val.Replace("本列查询", "").Replace("（数值）", "");
            _Frm_新条件.lb_列名.Text = _dgv_Using.Columns[i].HeaderText;
            _Frm_新条件.txt_dgv列名.Text = _dgv_Using.Columns[i].Name;
            _Frm_新条件.format = _dgv_Using.Columns[i].DefaultCellStyle.Format;

            value = _dgv_Using.Rows[index].Cells[i].Value.ToString();//得到鼠标右键点击的列的值
            // Decimal values are reformatted with the column format so the dialog shows them with
            // the grid's decimals, but without group separators or currency symbol, so the text
            // stays a plain number for the query.
            if (_Frm_新条件.DataType == typeof(decimal) && _Frm_新条件.format != "")
            {
                temp = Frame.DataType.decimal_from_obj(value);
                System.Globalization.NumberFormatInfo nfi = (System.Globalization.NumberFormatInfo)System.Globalization.NumberFormatInfo.CurrentInfo.Clone();
                nfi.NumberGroupSeparator = nfi.CurrencyGroupSeparator = nfi.CurrencySymbol = "";
                // With format N2, the value 1234.5 becomes 1234.50 rather than 1,234.50.
                value = temp.ToString(_Frm_新条件.format, nfi);
            }
            _Frm_新条件.txt_条件值.Text = value;

            if (_Frm_新条件.DataType == typeof(DateTime))
            {
                try
                {
                    // An empty format or the full timestamp format keeps both date and time; any
                    // other format trims the value to the date. If the cell does not hold a
                    // DateTime, the cast throws and the text set above is kept.
                    string format = "yyyy-MM-dd HH:mm:ss";
                    if (_Frm_新条件.format != "" && _Frm_新条件.format != "yyyy-MM-dd HH:mm:ss")
                    {
                        format = "yyyy-MM-dd";
                    }
                    _Frm_新条件.txt_条件值.Text = ((DateTime)_dgv_Using.Rows[index].Cells[i].Value).ToString(format);
                }
                catch { }
            }
            _Frm_新条件.txt_条件值.SelectAll();
            _Frm_新条件.txt_条件值.Select();

            if (_Frm_新条件.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            // The column info is rebuilt from the grid column here, so the condition uses its
            // ToolTipText and DataPropertyName even though the dialog shows the header.
            msg = getColumnMsg(_dgv_Using.Columns[i]);//列信息
            Add_新条件(msg);
        }

        private void btn_添加条件_Click(object sender, EventArgs e)
        {
            // Opens the add-condition menu to the right of the button; the menu stays empty until
            // refresh_Dgv所有列 has run.
            menu_增加条件.Show(btn_添加条件, btn_添加条件.Width, 0);
        }


        /// <summary>
        /// 新增一个条件
        /// </summary>
        void Add_新条件(columnMsg myCol)
        {
            // Copies the dialog's current operator, value and column label, so the dialog must
            // have closed with OK just before this call.
            MagicCond cond = new MagicCond();

            cond.columnMsg = myCol;
            cond.cb_符号.Text = _Frm_新条件.cb_符号.Text;
            cond.txt_条件值.Text = _Frm_新条件.txt_条件值.Text;
            cond.lb_列名.Text = _Frm_新条件.lb_列名.Text;
            cond.Dock = _is横向 ? DockStyle.Left : DockStyle.Top;
            // Pressing Enter in the condition's value box raises the query event.
            cond.txt_条件值.KeyPress += new KeyPressEventHandler(magicCond_KeyPress);

            if (_Size_原始.IsEmpty) _Size_原始 = this.Size;//首个条件加入前的大小
            Panel_Conds.Controls.Add(cond);
            // At index 0 the condition docks after the earlier ones, so it sits below or to the
            // right of them, and getWhereOrHaving relies on this order.
            cond.BringToFront();

            // Grows the control when the new condition no longer fits. In vertical layout, a
            // condition with Top 80 and Height 24 in an 87-pixel panel sets the height to 80 + 24
            // + 24 + 4 = 132, counting the 24-pixel bottom bar.
            if (_is横向)
            {
                if (cond.Left + cond.Width > Panel_Conds.Width)//换行
                {
                    this.Width = cond.Left + cond.Width + panel_Right.Width + 4;
                }
            }
            else
            {
                if (cond.Top + cond.Height > Panel_Conds.Height)//换行
                {
                    this.Height = cond.Top + cond.Height + panel_Bottom.Height + 4;
                }
            }

            NewCondQuery_Active();
        }

        /// <summary>
        /// The control's size before the first condition was added. It is captured once and used by
        /// Panel_Conds_ControlRemoved as the lower bound when shrinking.
        /// </summary>
        Size _Size_原始;

        /// <summary>
        /// Removing any condition shrinks the control by that condition's size along the stacking
        /// direction, but not below its size before the first condition was added, and raises the
        /// query event.
        /// </summary>
        void Panel_Conds_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (_is横向)
            {
                this.Width = Math.Max(this.Width - e.Control.Width, _Size_原始.Width);
            }
            else
            {
                // Example: with height 132, removing a 24-pixel condition from a control whose
                // original height was 111 gives Math.Max(108, 111) = 111.
                this.Height = Math.Max(this.Height - e.Control.Height, _Size_原始.Height);
            }

            NewCondQuery_Active();
        }

        void magicCond_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.NewCondQuery_Active();
            }
        }
        #endregion

        private void btn_查询_Click(object sender, EventArgs e)
        {
            NewCondQuery_Active();
        }

        /// <summary>
        /// Packs a grid column's query metadata. ToolTipText serves as the SQL column expression,
        /// and its :聚合条件 prefix routes the condition into getHaving instead of getWhere.
        /// </summary>
        private columnMsg getColumnMsg(DataGridViewColumn dgvCol)
        {
            columnMsg col = new columnMsg();
            col.db_name = dgvCol.DataPropertyName;
            col.show_name = dgvCol.HeaderText;
            col.other_name = dgvCol.ToolTipText;
            col.is_HavingSql = dgvCol.ToolTipText.StartsWith(":聚合条件");//根据这个属性确定表达式是where的还是having的
            col.data_Type = dgvCol.ValueType;
            col.format = dgvCol.DefaultCellStyle.Format;
            return col;
        }

        #region 组件设计器给出的代码(位置及大小等设计参数)
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; it owns the two context menus that
            // were created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel_Conds = new System.Windows.Forms.Panel();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.btn_添加条件 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.menu_增加条件 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_Dgv右键菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.本列查询包含 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询开头 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询不等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.本列查询大于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询大于等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询小于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询小于等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.加入条件或 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Right = new System.Windows.Forms.Panel();
            this.本列查询等于_数值 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询不等于_数值 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Bottom.SuspendLayout();
            this.menu_Dgv右键菜单.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Conds
            // 
            this.Panel_Conds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Conds.Location = new System.Drawing.Point(0, 0);
            this.Panel_Conds.Name = "Panel_Conds";
            this.Panel_Conds.Size = new System.Drawing.Size(216, 87);
            this.Panel_Conds.TabIndex = 1;
            this.Panel_Conds.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.Panel_Conds_ControlRemoved);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.panel_Bottom.Controls.Add(this.btn_添加条件);
            this.panel_Bottom.Controls.Add(this.btn_查询);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 87);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(269, 24);
            this.panel_Bottom.TabIndex = 2;
            // 
            // btn_添加条件
            // 
            this.btn_添加条件.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_添加条件.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_添加条件.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_添加条件.Location = new System.Drawing.Point(5, 1);
            this.btn_添加条件.Name = "btn_添加条件";
            this.btn_添加条件.Size = new System.Drawing.Size(56, 20);
            this.btn_添加条件.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_添加条件.TabIndex = 1;
            this.btn_添加条件.Text = "添加条件";
            this.btn_添加条件.Click += new System.EventHandler(this.btn_添加条件_Click);
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_查询.Location = new System.Drawing.Point(87, 0);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(95, 24);
            this.btn_查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询.TabIndex = 0;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // menu_增加条件
            // 
            this.menu_增加条件.Name = "menu_增加条件";
            this.menu_增加条件.Size = new System.Drawing.Size(61, 4);
            // 
            // menu_Dgv右键菜单
            // 
            this.menu_Dgv右键菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.本列查询包含,
            this.本列查询等于,
            this.本列查询不等于,
            this.本列查询开头,
            this.本列查询等于_数值,
            this.本列查询不等于_数值,
            this.toolStripSeparator1,
            this.本列查询大于,
            this.本列查询大于等于,
            this.本列查询小于,
            this.本列查询小于等于,
            this.toolStripSeparator2,
            this.加入条件或});
            this.menu_Dgv右键菜单.Name = "menu_增加条件";
            this.menu_Dgv右键菜单.Size = new System.Drawing.Size(171, 280);
            // 
            // 本列查询包含
            // 
            this.本列查询包含.Name = "本列查询包含";
            this.本列查询包含.Size = new System.Drawing.Size(170, 22);
            this.本列查询包含.Text = "本列查询包含";
            this.本列查询包含.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询等于
            // 
            this.本列查询等于.Name = "本列查询等于";
            this.本列查询等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询等于.Text = "本列查询等于";
            this.本列查询等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询开头
            // 
            this.本列查询开头.Name = "本列查询开头";
            this.本列查询开头.Size = new System.Drawing.Size(170, 22);
            this.本列查询开头.Text = "本列查询开头";
            this.本列查询开头.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询不等于
            // 
            this.本列查询不等于.Name = "本列查询不等于";
            this.本列查询不等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询不等于.Text = "本列查询不等于";
            this.本列查询不等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(167, 6);
            // 
            // 本列查询大于
            // 
            this.本列查询大于.Name = "本列查询大于";
            this.本列查询大于.Size = new System.Drawing.Size(170, 22);
            this.本列查询大于.Text = "本列查询大于";
            this.本列查询大于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询大于等于
            // 
            this.本列查询大于等于.Name = "本列查询大于等于";
            this.本列查询大于等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询大于等于.Text = "本列查询大于等于";
            this.本列查询大于等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询小于
            // 
            this.本列查询小于.Name = "本列查询小于";
            this.本列查询小于.Size = new System.Drawing.Size(170, 22);
            this.本列查询小于.Text = "本列查询小于";
            this.本列查询小于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询小于等于
            // 
            this.本列查询小于等于.Name = "本列查询小于等于";
            this.本列查询小于等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询小于等于.Text = "本列查询小于等于";
            this.本列查询小于等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(167, 6);
            // 
            // 加入条件或
            // 
            this.加入条件或.Name = "加入条件或";
            this.加入条件或.Size = new System.Drawing.Size(170, 22);
            this.加入条件或.Text = "加入条件[或]";
            this.加入条件或.Click += new System.EventHandler(this.menu_添加分隔_或_Click);
            // 
            // panel_Right
            // 
            this.panel_Right.BackColor = System.Drawing.Color.Transparent;
            this.panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Right.Location = new System.Drawing.Point(216, 0);
            this.panel_Right.Name = "panel_Right";
            this.panel_Right.Size = new System.Drawing.Size(53, 87);
            this.panel_Right.TabIndex = 3;
            // 
            // 本列查询等于_数值
            // 
            this.本列查询等于_数值.Name = "本列查询等于_数值";
            this.本列查询等于_数值.Size = new System.Drawing.Size(170, 22);
            this.本列查询等于_数值.Text = "本列查询等于（数值）";
            this.本列查询等于_数值.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询不等于_数值
            // 
            this.本列查询不等于_数值.Name = "本列查询不等于_数值";
            this.本列查询不等于_数值.Size = new System.Drawing.Size(170, 22);
            this.本列查询不等于_数值.Text = "本列查询不等于（数值）";
            this.本列查询不等于_数值.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // MagicQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Panel_Conds);
            this.Controls.Add(this.panel_Right);
            this.Controls.Add(this.panel_Bottom);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MagicQuery";
            this.Size = new System.Drawing.Size(269, 111);
            this.panel_Bottom.ResumeLayout(false);
            this.menu_Dgv右键菜单.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Every child of this panel is cast to MagicCond when the expression is built, so only
        /// condition controls should be added to it.
        /// </summary>
        public Panel Panel_Conds;
        public Panel panel_Bottom;
        private ContextMenuStrip menu_Dgv右键菜单;
        public ButtonX btn_查询;
        public ButtonX btn_添加条件;
        private ContextMenuStrip menu_增加条件;
        public Panel panel_Right;
        private ToolStripMenuItem 本列查询等于;
        private ToolStripMenuItem 本列查询大于;
        private ToolStripMenuItem 本列查询包含;
        private ToolStripMenuItem 本列查询小于;
        private ToolStripMenuItem 本列查询大于等于;
        private ToolStripMenuItem 本列查询小于等于;
        private ToolStripMenuItem 本列查询不等于;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 加入条件或;
        private ToolStripMenuItem 本列查询开头;
        private ToolStripMenuItem 本列查询等于_数值;
        private ToolStripMenuItem 本列查询不等于_数值;
    }
}
